/*
 * Extension methods on NumerDokumentu that number workflow documents: mask and full-number
 * building go to the wider NumerDokumentu overloads with the default register type, while the next
 * number and the existence check query the Dokumenty table, each through a short-lived context of
 * its own.
 */
using System;
using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.WorkFlow
{
    /// <summary>
    /// Numeracja dokumentów obiegu (tabela Dokumenty): maska z symbolem definicji jak w NumerDokumentu,
    /// kolejny numer w obrębie maski. Użyte przeciążenia NumerDokumentu nie zależą od typu ewidencji.
    /// </summary>
    public static class NumeracjaDokumentow
    {
        /// <summary>
        /// The enum's zero value, passed wherever the wider overloads expect a register type.
        /// </summary>
        private const TypEwidencji BezTypu = default(TypEwidencji);

        public static string GetMaska(this NumerDokumentu numer, string Maska, char Separator, DateTime data, string Symbol)
        {
            return numer.GetMaska(Maska, Separator, BezTypu, data, null, Symbol, null);
        }

        public static string ZmianaNumeracjiNowaMaska(this NumerDokumentu numer, string Maska, char Separator, DateTime data, string Symbol)
        {
            return numer.GetMaska(Maska, Separator, data, Symbol);
        }

        /// <summary>Najwyższy numer dokumentu z tą maską plus 1; 1 dla nowej maski.</summary>
        public static int GetNumer(this NumerDokumentu numer, string Maska)
        {
            // Max over no rows yields null, so a new mask starts at 1; stored numbers 3 and 7 give
            // 8.
            using (BazaDataContext dc = new BazaDataContext())
                return (dc.Dokumenties.Where(w => w.Maska == Maska).Max(m => m.Numer) ?? 0) + 1;
        }

        public static string GetNumerPelny(this NumerDokumentu numer, string Maska, char Separator, DateTime data)
        {
            return numer.GetNumerPelny(Maska, Separator, BezTypu, data, numer.GetNumer(Maska));
        }

        public static string ZmianaNumeracjiNowyNrPelny(this NumerDokumentu numer, string Maska, char Separator, DateTime data, int NowyNumer)
        {
            // Unlike GetNumerPelny, the number is taken as given rather than read from Dokumenty.
            return numer.GetNumerPelny(Maska, Separator, BezTypu, data, NowyNumer);
        }

        public static bool IstniejeNumer(this NumerDokumentu numer, string NumerPelny)
        {
            // Compares the whole full number exactly, not the mask.
            using (BazaDataContext dc = new BazaDataContext())
                return dc.Dokumenties.Any(w => w.NumerPelny == NumerPelny);
        }
    }
}

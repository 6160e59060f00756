using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.Zadania
{
    /// <summary>
    /// The letter a task is linked to: Zadanie.ObiektTyp holds the TypEwidencji name (Otrzymana or
    /// Wyslana) and Zadanie.ObiektId the letter's Id.
    /// </summary>
    public static class PowiazanieKorespondencji
    {
        /// <summary>
        /// Register name shown in the task list; an empty string when the task has no link.
        /// </summary>
        public static string NazwaTypu(string obiektTyp)
        {
            if (obiektTyp == TypEwidencji.Otrzymana.ToString()) return "Korespondencja otrzymana";
            if (obiektTyp == TypEwidencji.Wyslana.ToString()) return "Korespondencja wysłana";
            return "";
        }

        /// <summary>
        /// Full number of the letter, or null when it no longer exists.
        /// </summary>
        public static string NumerPelny(TypEwidencji typ, int id)
        {
            using (var dc = new BazaDataContext(new Sekretariat.Base.Conf().Polaczenie()))
            {
                if (typ == TypEwidencji.Wyslana)
                    return dc.Wyslanas.Where(w => w.Id == id).Select(w => w.NumerPelny ?? "").FirstOrDefault();
                return dc.Otrzymanas.Where(w => w.Id == id).Select(w => w.NumerPelny ?? "").FirstOrDefault();
            }
        }

        /// <summary>
        /// Whether the operator may see the letter, by the rules of the correspondence registers
        /// without their date range: secretariat operators see all; by case rights the letter's
        /// Sprawa must be open to the operator; otherwise a letter handed to the operator or the
        /// department, of the department (with that right) or registered by the operator.
        /// </summary>
        public static bool CzyWidoczna(TypEwidencji typ, int id, Operatorzy op)
        {
            if (op.ObslugujeSekretariat == null)
                return false;

            string t = typ.ToString();
            using (var dc = new BazaDataContext(new Sekretariat.Base.Conf().Polaczenie()))
            {
                var pismo = typ == TypEwidencji.Wyslana
                    ? dc.Wyslanas.Where(w => w.Id == id).Select(w => new { w.GUID, w.Dzial, w.DzialZalozyl, w.Sprawa }).FirstOrDefault()
                    : dc.Otrzymanas.Where(w => w.Id == id).Select(w => new { w.GUID, w.Dzial, w.DzialZalozyl, w.Sprawa }).FirstOrDefault();

                if (pismo == null)
                    return false;

                if (op.ObslugujeSekretariat.Value)
                    return true;

                if (new Konfiguracja().KorespondencjaUprawnieniaWg != KorespondencjaUprawnieniaWg.Uprawnień.ToString())
                    return pismo.Sprawa != null && dc.SprawyPrawas.Any(s => s.Sprawa == pismo.Sprawa && s.Dostepna == true && s.Operator == op.ID);

                int dzial = op.Dzial ?? 0;
                if (dc.Przekazanos.Any(p => p.Typ == t && p.Dokument == id && (p.Operator == op.ID || p.Grupa == dzial)))
                    return true;

                if (new Rights(op).IsAvailable("[Z] Widzi kor. założoną przez dział"))
                    return pismo.Dzial == dzial || pismo.DzialZalozyl == dzial;

                return dc.ZmianyObiektows.Any(z => z.Obiekt == pismo.GUID && z.TypObiektu == t && z.Info.StartsWith("Nowa") && z.OperatorId == op.ID);
            }
        }
    }
}

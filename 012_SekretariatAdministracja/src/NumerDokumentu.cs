/*
 * Builds document numbers from a mask: a string cut by a separator character into tokens that are
 * quoted literals, the counter tokens Numer and Numerx followed by a width, or date, department,
 * company and document-type tokens. GetMaska resolves every token except the counters into quoted
 * literals. GetNumerPelny turns such a mask into the full number by copying the literals and
 * filling in the counter. The counter comes from Numer2 or Numerx, which find the highest stored
 * Numer for the same mask and add one. Those helpers read the shared field dc, so a public method
 * must assign it before they run.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using System;
using System.Linq;

namespace Sekretariat.Administracja
{
    public class NumerDokumentu
    {
        /// <summary>
        /// Database context used by Numer2, Numerx and IstniejeNumer. Each public method replaces
        /// it with a fresh context built from conf's connection string before any helper queries
        /// it.
        /// </summary>
        private BazaDataContext dc;
        private Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();

        public NumerDokumentu()
        {
        }

        #region Numeracja nowa

        /// <summary>
        /// Builds a human-readable preview of a number. It queries the database for the next
        /// counter value, strips the quotes from literals, and puts fixed sample text in place of
        /// the department and company. Each part gets a leading separator, which TrimStart removes
        /// at the end. For example, with '/' as the separator, the mask "'KP'/Numerx3/Rok2" and a
        /// next counter of 7 give "KP/007/" followed by the last two year digits.
        /// </summary>
        public string GetPrzykladToString(string Maska, char Separator, TypEwidencji typ, DateTime data)
        {
            string Numer = "";
            dc = new BazaDataContext(conf.Polaczenie());
            string[] MaskaNumer = Maska.Split(Separator);
            foreach (string m in MaskaNumer)
            {
                // Empty segments come from doubled separators or from a separator at either end of
                // the mask. Skipping them also guards the Substring call below, which would throw
                // on an empty string.
                if (m.Length == 0)
                    continue;
                // A segment starting with a quote is a literal. Every quote character in it is
                // removed, so "'ABC'" contributes ABC.
                if (m.Substring(0, 1) == "'")
                    Numer += Separator + m.Replace("'", "");

                // A length of more than six is needed so that a bare "Numerx" is not taken as a
                // padded counter with no width. That bare token then also matches no switch case
                // and adds nothing.
                if (m.Length > 6)
                {
                    if (m.Substring(0, 6).ToString() == "Numerx")
                    {
                        // The width is what remains after removing "Numerx" and any ';'. So
                        // "Numerx4;" pads the counter to 4 digits, and a counter of 12 becomes
                        // "0012". A non-numeric remainder makes Convert.ToInt32 throw.
                        Numer += Separator + Numerx(Maska, Convert.ToInt32(m.Replace(";", "").Replace("Numerx", "")), typ);
                    }
                }
                // Literal and Numerx segments match none of these cases, because each case is an
                // exact whole-segment match. Tokens this switch does not know add nothing to the
                // preview.
                switch (m)
                {
                    case "Numer":
                        Numer += Separator + Numer2(Maska, typ);
                        break;

                    case "Miesiac":
                        Numer += Separator + Miesiac(data);
                        break;

                    case "Miesiac2":
                        Numer += Separator + Miesiac2(data);
                        break;

                    case "Rok4":
                        Numer += Separator + Rok4(data);
                        break;

                    case "Rok2":
                        Numer += Separator + Rok2(data);
                        break;

                    // The preview uses fixed placeholder text for the department and company
                    // instead of the operator's or document's real values.
                    case "Dział":
                        Numer += Separator + "Toruń";
                        break;

                    case "Spolka":
                        Numer += Separator + "CybeRix";
                        break;
                }
            }
            return Numer.TrimStart(Separator);
        }

        /// <summary>
        /// Resolves a template mask into a stored mask. Date, department, document-type and company
        /// tokens become quoted literals, while Numer and Numerx stay as placeholders for
        /// GetNumerPelny. Existing literals keep their quotes. They get a separator only when
        /// output already exists, but every other token always gets a leading one. So a mask that
        /// starts with a non-literal token yields a leading separator, which GetNumerPelny later
        /// skips as an empty segment.
        /// </summary>
        public string GetMaska(string Maska, char Separator, TypEwidencji typ, DateTime data, Operatorzy login, Slowniki RodzajDokumentu, string Spolka)
        {
            string Masknuma = "";
            string[] MaskaNumer = Maska.Split(Separator);
            dc = new BazaDataContext(conf.Polaczenie());
            foreach (string m in MaskaNumer)
            {
                if (m.Length == 0)
                    continue;
                if (m.Substring(0, 1) == "'")
                    Masknuma += (Masknuma.Length > 0 ? Separator.ToString() : "") + m;

                if (m.Length > 6)
                {
                    if (m.Substring(0, 6).ToString() == "Numerx")
                    {
                        // Normalizes the padded counter token by dropping any ';', so "Numerx4;"
                        // is stored as "Numerx4".
                        Masknuma += Separator + "Numerx" + m.Replace(";", "").Replace("Numerx", "");
                    }
                }

                switch (m)
                {
                    case "Numer":
                        Masknuma += Separator + "Numer";
                        break;

                    case "Miesiac":
                        Masknuma += Separator + "'" + Miesiac(data) + "'";
                        break;

                    case "Miesiac2":
                        Masknuma += Separator + "'" + Miesiac2(data) + "'";
                        break;

                    case "Rok4":
                        Masknuma += Separator + "'" + Rok4(data) + "'";
                        break;

                    case "Rok2":
                        Masknuma += Separator + "'" + Rok2(data) + "'";
                        break;

                    case "Dział":
                        Masknuma += Separator + "'" + Dzial(login) + "'";
                        break;
                    case "Dotyczy":
                        // Dotyczy inserts the name of the document-type dictionary entry, while
                        // Dotyczy Symbol below inserts its ValueXlm field. Both wrap the value in
                        // quotes like the other resolved tokens.
                        Masknuma += Separator + "'" + RodzajDokumentu.Nazwa + "'";
                        break;

                    case "Dotyczy Symbol":
                        Masknuma += Separator + "'" + RodzajDokumentu.ValueXlm + "'";
                        break;

                    case "Spolka":
                        Masknuma += Separator + "'" + Spolka + "'";
                        break;
                }
            }
            return Masknuma;
        }

        /// <summary>
        /// Same resolution as the overload above, except that a Symbol token inserts the Seria
        /// string instead of any document-type dictionary values.
        /// </summary>
        public string GetMaska(string Maska, char Separator, TypEwidencji typ, DateTime data, Operatorzy login, string Seria, string Spolka)
        {
            string Masknuma = "";
            string[] MaskaNumer = Maska.Split(Separator);
            dc = new BazaDataContext(conf.Polaczenie());
            foreach (string m in MaskaNumer)
            {
                if (m.Length == 0)
                    continue;
                if (m.Substring(0, 1) == "'")
                    Masknuma += (Masknuma.Length > 0 ? Separator.ToString() : "") + m;

                if (m.Length > 6)
                {
                    if (m.Substring(0, 6).ToString() == "Numerx")
                    {
                        Masknuma += Separator + "Numerx" + m.Replace(";", "").Replace("Numerx", "");
                    }
                }

                switch (m)
                {
                    case "Numer":
                        Masknuma += Separator + "Numer";
                        break;

                    case "Miesiac":
                        Masknuma += Separator + "'" + Miesiac(data) + "'";
                        break;

                    case "Miesiac2":
                        Masknuma += Separator + "'" + Miesiac2(data) + "'";
                        break;

                    case "Rok4":
                        Masknuma += Separator + "'" + Rok4(data) + "'";
                        break;

                    case "Rok2":
                        Masknuma += Separator + "'" + Rok2(data) + "'";
                        break;

                    case "Dział":
                        Masknuma += Separator + "'" + Dzial(login) + "'";
                        break;

                    case "Symbol":
                        Masknuma += Separator + "'" + Symbol(Seria) + "'";
                        break;

                    case "Spolka":
                        Masknuma += Separator + "'" + Spolka + "'";
                        break;
                }
            }
            return Masknuma;
        }

        /// <summary>
        /// Returns the next counter value as an integer, parsed from the string Numer2 builds. It
        /// is 1 when no record of this type uses the exact mask.
        /// </summary>
        public int GetNumer(String Maska, TypEwidencji typ)
        {
            dc = new BazaDataContext(conf.Polaczenie());
            return int.Parse(Numer2(Maska, typ));
        }

        /// <summary>
        /// Expands a resolved mask into the final number. Quoted literals are copied without their
        /// quotes, and counter tokens are filled with the next value from the database. Tokens
        /// other than literals, Numer and Numerx are ignored here, so the mask should already have
        /// passed through GetMaska.
        /// </summary>
        public string GetNumerPelny(string Maska, char Separator, TypEwidencji typ, DateTime data)
        {
            string Numer = "";
            dc = new BazaDataContext(conf.Polaczenie());
            // i counts only non-empty segments, because the continue above runs before i++. The
            // first real token therefore never gets a separator, even when the mask starts with
            // one. For example, "/'KP'/Numer" with separator '/' and a next counter of 5 gives
            // "KP/5".
            int i = 0;
            string[] MaskaNumer = Maska.Split(Separator);
            foreach (string m in MaskaNumer)
            {
                if (m.Length == 0)
                    continue;
                if (i == 0)
                {
                    if (m.Substring(0, 1) == "'")
                        Numer += m.Replace("'", "");
                }
                else
                {
                    if (m.Substring(0, 1) == "'")
                        Numer += Separator + m.Replace("'", "");
                }

                if (m.Length > 6)
                {
                    if (m.Substring(0, 6).ToString() == "Numerx")
                    {
                        Numer += (i == 0 ? "" : Separator.ToString()) + Numerx(Maska, Convert.ToInt32(m.Replace(";", "").Replace("Numerx", "")), typ);
                    }
                }
                switch (m)
                {
                    case "Numer":
                        // The counter looks up records by the whole mask string, not by this
                        // segment. Each distinct mask therefore keeps its own independent
                        // sequence.
                        Numer += (i == 0 ? "" : Separator.ToString()) + Numer2(Maska, typ);
                        break;
                }
                i++;
            }
            return Numer;
        }

        /// <summary>
        /// Same expansion as the overload above, but it uses the caller's number Nr instead of
        /// querying the next counter. Numer inserts Nr as is, and Numerx pads it with zeros. For
        /// example, Nr 42 with "Numerx5" gives "00042". This lets a caller renumber a document to a
        /// chosen value.
        /// </summary>
        public string GetNumerPelny(string Maska, char Separator, TypEwidencji typ, DateTime data, int Nr)
        {
            string Numer = "";
            dc = new BazaDataContext(conf.Polaczenie());
            int i = 0;
            string[] MaskaNumer = Maska.Split(Separator);
            foreach (string m in MaskaNumer)
            {
                if (m.Length == 0)
                    continue;
                if (i == 0)
                {
                    if (m.Substring(0, 1) == "'")
                        Numer += m.Replace("'", "");
                }
                else
                {
                    if (m.Substring(0, 1) == "'")
                        Numer += Separator + m.Replace("'", "");
                }

                if (m.Length > 6)
                {
                    if (m.Substring(0, 6).ToString() == "Numerx")
                    {
                        Numer += (i == 0 ? "" : Separator.ToString()) + Nr.ToString().PadLeft(Convert.ToInt32(m.Replace(";", "").Replace("Numerx", "")), '0');
                    }
                }
                switch (m)
                {
                    case "Numer":
                        Numer += (i == 0 ? "" : Separator.ToString()) + Nr.ToString();
                        break;
                }
                i++;
            }
            return Numer;
        }

        /// <summary>
        /// Thin wrapper that resolves a template into a stored mask using a document-type
        /// dictionary entry, for use when renumbering.
        /// </summary>
        public string ZmianaNumeracjiNowaMaska(String Maska, char Separator, TypEwidencji typ, DateTime data, Operatorzy login, Slowniki rodzajDokumentu, string spolka)
        {
            string maskanum = "";
            maskanum = GetMaska(Maska, Separator, typ, data, login, rodzajDokumentu, spolka);
            return maskanum;
        }

        /// <summary>
        /// Thin wrapper that resolves a template into a stored mask using a series string for the
        /// Symbol token.
        /// </summary>
        public string ZmianaNumeracjiNowaMaska(String Maska, char Separator, TypEwidencji typ, DateTime data, Operatorzy login, String Seria, string spolka)
        {
            string maskanum = "";
            maskanum = GetMaska(Maska, Separator, typ, data, login, Seria, spolka);
            return maskanum;
        }

        /// <summary>
        /// Builds the full number for a caller-chosen counter value. Callers can pair it with
        /// IstniejeNumer to check that the result is not already taken.
        /// </summary>
        public string ZmianaNumeracjiNowyNrPelny(String Maska, char Separator, TypEwidencji typ, DateTime data, int NowyNumer)
        {
            string maskanum = "";
            maskanum = GetNumerPelny(Maska, Separator, typ, data, NowyNumer);
            return maskanum;
        }

        /// <summary>
        /// Reports whether a record of the given type already has exactly this full number. It
        /// picks the table by type and looks for any row whose NumerPelny is equal. Types not
        /// listed below always return false.
        /// </summary>
        public bool IstniejeNumer(String NumerPelny, TypEwidencji typ)
        {
            dc = new BazaDataContext(conf.Polaczenie());
            if (typ == TypEwidencji.Otrzymana)
            {
                Otrzymana ot = dc.Otrzymanas.Where(w => w.NumerPelny == NumerPelny).FirstOrDefault();
                if (ot == null)
                    return false;
                else
                    return true;
            }
            else if (typ == TypEwidencji.Wyslana)
            {
                Wyslana ws = dc.Wyslanas.Where(w => w.NumerPelny == NumerPelny).FirstOrDefault();
                if (ws == null)
                    return false;
                else
                    return true;
            }
            else if (typ == TypEwidencji.Delegacja)
            {
                Delegacja del = dc.Delegacjas.Where(w => w.NumerPelny == NumerPelny).FirstOrDefault();
                if (del == null)
                    return false;
                else
                    return true;
            }
            else if (typ == TypEwidencji.Umowy)
            {
                Umowa uma = dc.Umowas.Where(w => w.NumerPelny == NumerPelny).FirstOrDefault();
                if (uma == null)
                    return false;
                else
                    return true;
            }
            else if (typ == TypEwidencji.Zasoby)
            {
                Zasoby zas = dc.Zasobies.Where(w => w.NumerPelny == NumerPelny).FirstOrDefault();
                if (zas == null)
                    return false;
                else
                    return true;
            }
            else if (typ == TypEwidencji.Aneksy)
            {
                UmowaAneksy any = dc.UmowaAneksies.Where(w => w.NumerPelny == NumerPelny).FirstOrDefault();
                if (any == null)
                    return false;
                else
                    return true;
            }
            else if (typ == TypEwidencji.Rachunki)
            {
                UmowaRachunki rac = dc.UmowaRachunkis.Where(w => w.NumerPelny == NumerPelny).FirstOrDefault();
                if (rac == null)
                    return false;
                else
                    return true;
            }
            else return false;
        }

        /// <summary>
        /// Computes the next counter for a mask. It takes the row with the highest Numer among this
        /// type's records whose Maska equals the given string, then adds one. For example, stored
        /// numbers 3 and 5 give "6", and no matching rows give "1". The if statements are
        /// independent, but at most one matches a given type. A type without a branch returns "1".
        /// </summary>
        private string Numer2(string Maska, TypEwidencji typ)
        {
            String Numer = "1";
            if (typ == TypEwidencji.Otrzymana)
            {
                Otrzymana ot = dc.Otrzymanas.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (ot != null)
                    Numer = (ot.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Wyslana)
            {
                Wyslana ws = dc.Wyslanas.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (ws != null)
                    Numer = (ws.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Delegacja)
            {
                Delegacja del = dc.Delegacjas.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (del != null)
                    Numer = (del.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Umowy)
            {
                Umowa uma = dc.Umowas.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (uma != null)
                    Numer = (uma.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Aneksy)
            {
                UmowaAneksy uma = dc.UmowaAneksies.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (uma != null)
                    Numer = (uma.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Zasoby)
            {
                Zasoby zas = dc.Zasobies.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (zas != null)
                    Numer = (zas.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Rachunki)
            {
                UmowaRachunki rac = dc.UmowaRachunkis.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (rac != null)
                    Numer = (rac.Numer + 1).ToString();
            }
            return Numer;
        }

        /// <summary>
        /// Same lookup as Numer2, but the result is left-padded with zeros to the given width. A
        /// width at or below the number's length leaves it unchanged, so 123 with width 2 stays
        /// "123".
        /// </summary>
        private string Numerx(string Maska, int Dopelnienie, TypEwidencji typ)
        {
            String Numer = "1";
            if (typ == TypEwidencji.Otrzymana)
            {
                Otrzymana ot = dc.Otrzymanas.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (ot != null)
                    Numer = (ot.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Wyslana)
            {
                Wyslana ws = dc.Wyslanas.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (ws != null)
                    Numer = (ws.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Delegacja)
            {
                Delegacja del = dc.Delegacjas.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (del != null)
                    Numer = (del.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Umowy)
            {
                Umowa uma = dc.Umowas.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (uma != null)
                    Numer = (uma.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Aneksy)
            {
                UmowaAneksy uma = dc.UmowaAneksies.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (uma != null)
                    Numer = (uma.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Zasoby)
            {
                Zasoby zas = dc.Zasobies.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (zas != null)
                    Numer = (zas.Numer + 1).ToString();
            }
            if (typ == TypEwidencji.Rachunki)
            {
                UmowaRachunki rac = dc.UmowaRachunkis.Where(w => w.Maska == Maska).OrderByDescending(o => o.Numer).FirstOrDefault();
                if (rac != null)
                    Numer = (rac.Numer + 1).ToString();
            }
            return Numer.PadLeft(Dopelnienie, '0');
        }

        private string Miesiac(DateTime Data)
        {
            // Month without padding, from 1 to 12.
            return Data.Month.ToString();
        }

        private string Miesiac2(DateTime Data)
        {
            // Month padded to two digits, so 3 becomes "03".
            return Data.Month.ToString().PadLeft(2, '0');
        }

        private string Rok4(DateTime Data)
        {
            return Data.Year.ToString();
        }

        private string Rok2(DateTime Data)
        {
            // Keeps the third and fourth characters of the year text, which are the last two
            // digits of a four-digit year.
            return Data.Year.ToString().Substring(2, 2);
        }

        private string Dzial(Operatorzy login)
        {
            // Takes the department text stored on the operator record for numbering. It reads a
            // member of login, so a null login throws.
            return login.DzialNazwaNumeracja;
        }

        private string Symbol(string Symbol)
        {
            // Returns the series string unchanged, so GetMaska inserts it as a quoted literal.
            return Symbol;
        }

        #endregion Numeracja nowa
    }
}

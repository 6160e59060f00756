/*
 * Fills an HTML definition template with one counterparty's data. HtmlWriter.ReturnDefinicja walks
 * a fixed list of brace-wrapped placeholders. For each one, it asks its private ReplaceProperty
 * for the matching field of the Kontrahenci object and substitutes that value everywhere in the
 * text. KontrahenciProperty offers a similar lookup by name but returns an empty string for every
 * input. Neither class holds state, so one instance can serve many calls.
 */
using Sekretariat.Base.DataBase;

namespace Sekretariat.Korespondencja
{
    public class KontrahenciProperty
    {

        public KontrahenciProperty()
        {
        }

        /// <summary>
        /// Both the empty-name case and the default branch return an empty string, so the result
        /// never depends on kontrahent or property.
        /// </summary>
        public string ReturnProperty(Kontrahenci kontrahent, string property)
        {
            switch (property)
            {
                case "":
                    return "";

                default:
                    return "";
            }
        }
    }



    /// <summary>
    /// The constructor does nothing and no fields exist, so the only work happens inside
    /// ReturnDefinicja.
    /// </summary>
    public class HtmlWriter
    {

        public HtmlWriter()
        {
        }

        /// <summary>
        /// Returns the template with each of the 26 known placeholders replaced. Any other brace
        /// text stays untouched, and so do placeholders written in another case such as "{kod}",
        /// because string.Replace matches ordinally and case-sensitively. A null template throws at
        /// the first Replace, and a null kontrahent throws inside ReplaceProperty.
        /// </summary>
        public string ReturnDefinicja(Kontrahenci kontrahent, string definicjaHTML)
        {
            // Strings are immutable, so each Replace returns a new string that is reassigned to
            // result, and the caller's definicjaHTML is left unchanged.
            string result = definicjaHTML;

            // Replacements run in this order and each one rescans the whole text, so later steps
            // also search values inserted earlier: if Kod is "{Nazwa}" and Nazwa is "ABC", the
            // output shows "ABC". The field is looked up even when its placeholder is absent. If a
            // field is null, Replace with a null new value removes the placeholder.
            result = result.Replace("{Kod}", ReplaceProperty(kontrahent, "{Kod}"));
            result = result.Replace("{Nazwa}", ReplaceProperty(kontrahent, "{Nazwa}"));
            result = result.Replace("{Nip}", ReplaceProperty(kontrahent, "{Nip}"));
            result = result.Replace("{Regon}", ReplaceProperty(kontrahent, "{Regon}"));
            result = result.Replace("{AdresKraj}", ReplaceProperty(kontrahent, "{AdresKraj}"));
            result = result.Replace("{AdresWojewodztwo}", ReplaceProperty(kontrahent, "{AdresWojewodztwo}"));
            result = result.Replace("{AdresMiejscowosc}", ReplaceProperty(kontrahent, "{AdresMiejscowosc}"));
            result = result.Replace("{AdresKodpocztowy}", ReplaceProperty(kontrahent, "{AdresKodpocztowy}"));
            result = result.Replace("{AdresPoczta}", ReplaceProperty(kontrahent, "{AdresPoczta}"));
            result = result.Replace("{AdresUlica}", ReplaceProperty(kontrahent, "{AdresUlica}"));
            result = result.Replace("{AdresNumerdomu}", ReplaceProperty(kontrahent, "{AdresNumerdomu}"));
            result = result.Replace("{AdresNumerlokalu}", ReplaceProperty(kontrahent, "{AdresNumerlokalu}"));
            result = result.Replace("{KontaktKraj}", ReplaceProperty(kontrahent, "{KontaktKraj}"));
            result = result.Replace("{KontaktWojewodztwo}", ReplaceProperty(kontrahent, "{KontaktWojewodztwo}"));
            result = result.Replace("{KontaktMiejscowosc}", ReplaceProperty(kontrahent, "{KontaktMiejscowosc}"));
            result = result.Replace("{KontaktKodpocztowy}", ReplaceProperty(kontrahent, "{KontaktKodpocztowy}"));
            result = result.Replace("{KontaktPoczta}", ReplaceProperty(kontrahent, "{KontaktPoczta}"));
            result = result.Replace("{KontaktUlica}", ReplaceProperty(kontrahent, "{KontaktUlica}"));
            result = result.Replace("{KontaktNumerdomu}", ReplaceProperty(kontrahent, "{KontaktNumerdomu}"));
            result = result.Replace("{KontaktNumerlokalu}", ReplaceProperty(kontrahent, "{KontaktNumerlokalu}"));
            result = result.Replace("{KontaktImie}", ReplaceProperty(kontrahent, "{KontaktImie}"));
            result = result.Replace("{KontaktNazwisko}", ReplaceProperty(kontrahent, "{KontaktNazwisko}"));
            result = result.Replace("{KontaktStanowisko}", ReplaceProperty(kontrahent, "{KontaktStanowisko}"));
            result = result.Replace("{KontaktNrtelefonu}", ReplaceProperty(kontrahent, "{KontaktNrtelefonu}"));
            result = result.Replace("{KontaktNrfax}", ReplaceProperty(kontrahent, "{KontaktNrfax}"));
            result = result.Replace("{KontaktEmail}", ReplaceProperty(kontrahent, "{KontaktEmail}"));


            return result;
        }


        /// <summary>
        /// Maps a placeholder, braces included, to the field of the same name on kontrahent, and an
        /// unrecognized token yields an empty string. Callers must pass the token exactly as
        /// written in ReturnDefinicja, because the switch compares whole strings.
        /// </summary>
        private string ReplaceProperty(Kontrahenci kontrahent, string property)
        {
            switch (property)
            {
                case "{Kod}":
                    return kontrahent.Kod;

                case "{Nazwa}":
                    return kontrahent.Nazwa;

                case "{Nip}":
                    return kontrahent.Nip;

                case "{Regon}":
                    return kontrahent.Regon;

                case "{AdresKraj}":
                    return kontrahent.AdresKraj;

                case "{AdresWojewodztwo}":
                    return kontrahent.AdresWojewodztwo;

                case "{AdresMiejscowosc}":
                    return kontrahent.AdresMiejscowosc;

                case "{AdresKodpocztowy}":
                    return kontrahent.AdresKodpocztowy;

                case "{AdresPoczta}":
                    return kontrahent.AdresPoczta;

                case "{AdresUlica}":
                    return kontrahent.AdresUlica;

                case "{AdresNumerdomu}":
                    return kontrahent.AdresNumerdomu;

                case "{AdresNumerlokalu}":
                    return kontrahent.AdresNumerlokalu;

                case "{KontaktKraj}":
                    return kontrahent.KontaktKraj;

                case "{KontaktWojewodztwo}":
                    return kontrahent.KontaktWojewodztwo;

                case "{KontaktMiejscowosc}":
                    return kontrahent.KontaktMiejscowosc;

                case "{KontaktKodpocztowy}":
                    return kontrahent.KontaktKodpocztowy;

                case "{KontaktPoczta}":
                    return kontrahent.KontaktPoczta;

                case "{KontaktUlica}":
                    return kontrahent.KontaktUlica;

                case "{KontaktNumerdomu}":
                    return kontrahent.KontaktNumerdomu;

                case "{KontaktNumerlokalu}":
                    return kontrahent.KontaktNumerlokalu;

                case "{KontaktImie}":
                    return kontrahent.KontaktImie;

                case "{KontaktNazwisko}":
                    return kontrahent.KontaktNazwisko;

                case "{KontaktStanowisko}":
                    return kontrahent.KontaktStanowisko;

                case "{KontaktNrtelefonu}":
                    return kontrahent.KontaktNrtelefonu;

                case "{KontaktNrfax}":
                    return kontrahent.KontaktNrfax;

                case "{KontaktEmail}":
                    return kontrahent.KontaktEmail;

                default:
                    return "";
            }
        }
    }
}

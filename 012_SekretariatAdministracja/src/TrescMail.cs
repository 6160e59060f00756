/*
 * Builds HTML message bodies for correspondence records. The document list assembles its own
 * table. The single-record bodies pass record fields by position into the SzablonEmailKontrahent
 * template of the Konfiguracja that each TrescMail instance creates. Text fields are HTML-encoded
 * through Html before they enter these bodies. PowiadomienieParse fills a template supplied by the
 * caller with unencoded values, except the Id, which goes through QueryString.EncodeURL.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Sekretariat.Base.DataBase;
using Sekretariat.Base;

namespace Sekretariat.Administracja
{
    /// <summary>
    /// Przygotowuje treści dla poszczególnych maili
    /// </summary>
    public class TrescMail
    {
        /// <summary>
        /// Tworzy treść z listą dokumentów do sprawdzenia
        /// </summary>
        public string ListaDokumentow(List<Otrzymana> ListaOtrzymana, List<Wyslana> ListaWyslana)
        {
            // Opening markup with the header row and an empty spacer row; the item rows follow,
            // and koniec closes the table and the div.
            string Wiadomosc = "<div style = \" line-height:22px;font-family: Tahoma; font-size: 10pt;\">\r\n                " +
               "Prosimy o sprawdzenie listy dokumentów <br />\r\n                " +
               "<br />\r\n                " +
               "<br />\r\n                " +
               "<table style = \" width:100%;\">\r\n                " +
               "<tr style = \"font-weight: bold\"><td>Lp </td> <td>Numer pełny </td> <td>Data wprowadzenia</td><td>Numer dokumentu</td><td>Dotyczy</td><td>Kontrahent</td><td>Status</td></tr>\r\n                " +
                "<tr><td></td></tr> ";
            string elementyListy = "";
            string koniec = " </table></div>";
            // A null list is skipped; with both lists null the result is a table with only its
            // header.
            if(ListaOtrzymana!=null)
            {
                foreach (Otrzymana item in ListaOtrzymana)
                {
                    // Received items come before sent ones. Each item needs a DataWprowadzenia
                    // value, because .Value is read, and Numer is inserted without encoding.
                    elementyListy += "<tr><td>" + item.Numer.ToString() + "</td> <td>" + Html(item.NumerPelny) + "</td>  <td>" + item.DataWprowadzenia.Value.Date.ToShortDateString() + "</td><td>" +
                   Html(item.NumerDokumentu) + "</td><td>" + Html(item.Dotyczy) + "</td><td>" + Html(item.KontrahentNazwa) + "</td><td>" + Html(item.Status) + "</td></tr> " + Environment.NewLine;
                }
            }
            if (ListaWyslana != null)
            {
                foreach (Wyslana item in ListaWyslana)
                {
                    elementyListy += "<tr><td>" + item.Numer.ToString() + "</td> <td>" + Html(item.NumerPelny) + "</td>  <td>" + item.DataWprowadzenia.Value.Date.ToShortDateString() + "</td><td>" +
                   Html(item.NumerDokumentu) + "</td><td>" + Html(item.Dotyczy) + "</td><td>" + Html(item.KontrahentNazwa) + "</td><td>" + Html(item.Status) + "</td></tr> " + Environment.NewLine;
                }
            }
            return Wiadomosc + elementyListy + koniec;
        }

        private static string Html(object value)
        {
            // A null value becomes "" through Convert.ToString, and "A & B <x>" becomes "A &amp; B
            // &lt;x&gt;".
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Created per TrescMail instance and read by every template-based body.
        /// </summary>
        private Konfiguracja konfiguracja = new Konfiguracja();

        /// <summary>
        /// Tworzy treść wiadomości dla korespondencji otrzymanej
        /// </summary>
        public string KorespondencjaOtrzymana(Otrzymana korespondencja)
        {
            // The template is filled by position with the nineteen arguments, in the order that
            // KorespondencjaWyslanaDoKontrahenta gives them; {3}, the message body, holds the remarks.
            string szablonMail = String.Format(konfiguracja.SzablonEmailKontrahent, Html(korespondencja.NumerPelny), Html(korespondencja.KontrahentNazwa),
                Html(korespondencja.KontrahentAdres), Html(korespondencja.Uwagi),
                Html(korespondencja.Temat), korespondencja.DataDokumentu, korespondencja.DataPrzesylki, korespondencja.DataWprowadzenia,
                Html(korespondencja.Dotyczy), korespondencja.Dzial, Html(korespondencja.DzialNazwa), korespondencja.Id,
                Html(korespondencja.NrNadawczy), korespondencja.Numer, korespondencja.PismoTyp, Html(korespondencja.RodzajPrzesylkiNazwa),
                korespondencja.Spolka, Html(korespondencja.SprawaNazwa), korespondencja.Status);
            return szablonMail;
        }

        public string KorespondencjaWyslana(Wyslana korespondencja)
        {
            // Same arguments as KorespondencjaOtrzymana, taken from a sent record; the name and
            // address come from the record's own fields.
            string szablonMail = String.Format(konfiguracja.SzablonEmailKontrahent, Html(korespondencja.NumerPelny), Html(korespondencja.KontrahentNazwa),
                Html(korespondencja.KontrahentAdres), Html(korespondencja.Uwagi),
                Html(korespondencja.Temat), korespondencja.DataDokumentu, korespondencja.DataPrzesylki, korespondencja.DataWprowadzenia,
                Html(korespondencja.Dotyczy), korespondencja.Dzial, Html(korespondencja.DzialNazwa), korespondencja.Id,
                Html(korespondencja.NrNadawczy), korespondencja.Numer, korespondencja.PismoTyp, Html(korespondencja.RodzajPrzesylkiNazwa),
                korespondencja.Spolka, Html(korespondencja.SprawaNazwa), korespondencja.Status);
            return szablonMail;
        }

        /// <summary>
        /// Tworzy treść wiadomości do kontrahenta dla korespondencji wysłanej
        /// </summary>
        public string KorespondencjaWyslanaDoKontrahenta(Wyslana korespondencja)
        {
            // Null or blank remarks add nothing. Encoding runs before the line breaks are
            // replaced, so the inserted tags survive: "a", a newline, then "b" gives "a<br />b <br
            // /><br />".
            string uwagi = "";
            if(korespondencja.Uwagi!=null)
            {
                if (korespondencja.Uwagi.Trim() != "")
                    uwagi = Html(korespondencja.Uwagi).Replace(Environment.NewLine, "<br />") + " <br /><br />";
            }
            // The notes text is appended without HTML encoding, and GUID must have a value.
            uwagi += NotatkiClass.GetNotatkiToString(korespondencja.GUID.Value.ToString());

            // This template gets nineteen arguments ({0} to {18}), in the order that the two
            // methods above also use.
            string szablonMail = String.Format(konfiguracja.SzablonEmailKontrahent, Html(korespondencja.NumerPelny),
                Html(korespondencja.Kontrahenci.Nazwa), Html(korespondencja.Kontrahenci.AdresKoperta), uwagi,
                Html(korespondencja.Temat), korespondencja.DataDokumentu, korespondencja.DataPrzesylki, korespondencja.DataWprowadzenia,
                                 Html(korespondencja.Dotyczy), korespondencja.Dzial, Html(korespondencja.DzialNazwa), korespondencja.Id,
                             Html(korespondencja.NrNadawczy), korespondencja.Numer, korespondencja.PismoTyp,
                             Html(korespondencja.RodzajPrzesylkiNazwa),
                             korespondencja.Spolka, Html(korespondencja.SprawaNazwa), korespondencja.Status);
            // In this body the contractor name and address come from the linked Kontrahenci
            // record, using AdresKoperta, not from KontrahentNazwa and KontrahentAdres.
            return szablonMail;
        }

        public string PowiadomienieParse(Otrzymana korespondencja, string szablon)
        {
            // The template receives seven positional values, {0} to {6}, without HTML encoding.
            // Both dates must have values and are given as short dates. The Id is URL-encoded as
            // {6}, for link use.
            string szablonMail = string.Format(szablon, korespondencja.NumerPelny, korespondencja.KontrahentNazwa,
                korespondencja.KontrahentAdres, korespondencja.DataWprowadzenia.Value.ToShortDateString(),
                korespondencja.Temat, korespondencja.DataDokumentu.Value.ToShortDateString(),
                QueryString.EncodeURL(korespondencja.Id.ToString()));
           
            return szablonMail;
        }


    }
}

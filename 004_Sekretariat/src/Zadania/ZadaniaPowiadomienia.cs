/*
 * Sends one notification e-mail about a task to each recipient who has not yet been notified,
 * using templates and the notification account from the configuration. The subject and body are
 * filled in once from the task's values, then recipients are processed one by one. Each successful
 * send is followed by a separate save of the recipient's WyslanoEmail flag. Because of this, a
 * later failure does not undo earlier marks. Problems are collected as messages per recipient;
 * only a missing task throws.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Sekretariat.Zadania
{
    /// <summary>
    /// Powiadomienia e-mail o zadaniu: każdy odbiorca bez znacznika WyslanoEmail dostaje jedną
    /// wiadomość z szablonów zadania, wysłaną kontem powiadomień z konfiguracji.
    /// </summary>
    public static class ZadaniaPowiadomienia
    {
        /// <summary>
        /// Appended after the recipient's name when the mail went out but saving the flag failed.
        /// </summary>
        private const string ZnacznikNiezapisany = ": wiadomość wysłano, ale nie zapisano znacznika wysyłki (przy kolejnym zapisie zostanie wysłana ponownie): ";

        /// <summary>
        /// Wysyła powiadomienia o zadaniu do jego odbiorców, z pominięciem operatora, który je
        /// zleca. Zwraca listę błędów w postaci "odbiorca: opis"; pusta lista oznacza, że wszystko
        /// wysłano i oznaczono.
        /// </summary>
        public static List<string> Wyslij(int zadanieId, int operatorId)
        {
            var bledy = new List<string>();
            var konfiguracja = new Konfiguracja();
            using (var dc = new BazaDataContext())
            {
                Zadanie z = dc.Zadanies.Where(w => w.Id == zadanieId).FirstOrDefault();
                if (z == null) throw new InfoException("Nie odnaleziono zadania w bazie.");

                // Each key includes its braces, and every occurrence in a template is replaced.
                // Convert.ToString returns an empty string for a null, so an unknown ordering
                // operator yields an empty name.
                var wartosci = new Dictionary<string, string>
                {
                    { "{Temat}", z.Temat },
                    { "{Zlecajacy}", Convert.ToString(dc.Operatorzies.Where(o => o.ID == z.Zlecajacy).FirstOrDefault()).Trim() },
                    { "{CzasOd}", z.CzasOd.ToString("yyyy-MM-dd HH:mm") },
                    { "{CzasDo}", z.CzasDo.ToString("yyyy-MM-dd HH:mm") },
                    { "{Priorytet}", NazwaSlownika(dc, z.Priorytet) },
                    { "{Kategoria}", NazwaSlownika(dc, z.Kategoria) },
                    { "{Opis}", z.Opis }
                };
                // Only the body is HTML-encoded: a subject "A & B" stays as is in the subject but
                // appears as "A &amp; B" in the body.
                string temat = Wstaw(konfiguracja.SzablonEmailZadanieTemat, wartosci, false);
                string tresc = Wstaw(konfiguracja.SzablonEmailZadanie, wartosci, true);

                // The list is materialised before the loop so the saves inside it work on a fixed
                // set. Recipients already marked and the operator given by operatorId are skipped.
                foreach (ZadaniaOdbiorcy odbiorca in z.ZadaniaOdbiorcies.Where(w => !w.WyslanoEmail && w.OperatorId != operatorId).ToList())
                {
                    Operatorzy op = dc.Operatorzies.Where(o => o.ID == odbiorca.OperatorId).FirstOrDefault();
                    string kto = op == null ? odbiorca.OperatorId.ToString() : op.ToString().Trim();
                    // No flag is set for these recipients, so a later call will try them again.
                    if (op == null || string.IsNullOrWhiteSpace(op.Email))
                    {
                        bledy.Add(kto + ": brak adresu e-mail");
                        continue;
                    }
                    try
                    {
                        Mail.SendMail(temat, tresc, op.Email, konfiguracja.PowiadomieniaEmail, konfiguracja.PowiadomieniaHaslo,
                            konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, konfiguracja.PowiadomieniaEmailSSL,
                            konfiguracja.PowiadomieniaEmailPort, konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
                    }
                    catch (Exception ex)
                    {
                        bledy.Add(kto + ": " + ex.Message);
                        // Skipping the save keeps the flag false, so this recipient is retried on
                        // the next call.
                        continue;
                    }
                    try
                    {
                        odbiorca.WyslanoEmail = true;
                        // Saving right after each send records it before the next recipient is
                        // tried.
                        dc.SubmitChanges();
                    }
                    catch (Exception ex)
                    {
                        // The flag goes back so the next recipient's submit does not carry it.
                        odbiorca.WyslanoEmail = false;
                        bledy.Add(kto + ZnacznikNiezapisany + ex.Message);
                    }
                }
            }
            return bledy;
        }

        private static string NazwaSlownika(BazaDataContext dc, int? id)
        {
            // A missing id gives an empty name; an id with no dictionary row gives null, which
            // Wstaw turns into an empty string.
            if (id == null) return "";
            return dc.Slownikis.Where(s => s.Id == id.Value).Select(s => s.Nazwa).FirstOrDefault();
        }

        /// <summary>
        /// Podstawia wartości zadania w szablonie; w treści HTML wartości są kodowane.
        /// </summary>
        private static string Wstaw(string szablon, Dictionary<string, string> wartosci, bool html)
        {
            // A missing template yields an empty result instead of an exception.
            string wynik = szablon ?? "";
            foreach (var w in wartosci)
                wynik = wynik.Replace(w.Key, html ? WebUtility.HtmlEncode(w.Value ?? "") : (w.Value ?? ""));
            return wynik;
        }
    }
}

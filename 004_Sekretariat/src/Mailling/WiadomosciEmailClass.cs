/*
 * Keeps one LINQ to SQL context for its whole life and uses it both to read and to change the
 * message tables. PobierzWiadomosci walks every mailbox dictionary entry and each of its folders.
 * It fetches each folder's messages through ImapMail and passes each one that is new enough to
 * Zapisz. Zapisz stores the message row and then, if the mailbox asks for it, the attachments.
 * WczytajWiadomosci fills View for a date range. UsunWiadomosc removes an item from the database
 * and from View, so it expects objects that this same context loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MimeKit;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Słowniki;
using Sekretariat.WorkFlow;

namespace Sekretariat.Mailling
{
    /// <summary>
    /// The inbox: messages downloaded over IMAP from the mailboxes kept in the dictionary
    /// (Slowniki of type SkrzynkaMailowa) into WiadomosciEmail, their attachments into Zalaczniki.
    /// </summary>
    public class WiadomosciEmailClass
    {
        private BazaDataContext dc = new BazaDataContext();

        public List<WiadomosciEmail> View { get; private set; } = new List<WiadomosciEmail>();

        /// <summary>Loads the messages dated within the range, newest first.</summary>
        public void WczytajWiadomosci(DateTime od, DateTime @do)
        {
            View = dc.WiadomosciEmails.Where(w => w.Data >= od && w.Data <= @do).OrderByDescending(o => o.Data).ToList();
        }

        /// <summary>
        /// Downloads the unread messages of every folder of every mailbox; each downloaded message
        /// is marked read on the server. Messages older than the mailbox's date limit are skipped.
        /// </summary>
        public void PobierzWiadomosci(IProgress<ProgressClass> progress)
        {
            foreach (var slownik in dc.Slownikis.Where(w => w.Typ == SlownikTyp.SkrzynkaMailowa.ToString()).ToList())
            {
                SkrzynkaMailowaData skrzynka = new SkrzynkaMailowaData(slownik, dc);
                // Folder names are trimmed and blank ones skipped, so the entries " INBOX " and ""
                // give a single pass, for "INBOX".
                foreach (string folder in skrzynka.FolderyView.Select(s => s.Trim()).Where(w => w.Length != 0))
                {
                    progress?.Report(new ProgressClass { Message = "Pobieranie " + skrzynka.NazwaSkrzynki + ": " + folder, Status = true });
                    List<MimeMessage> maile = ImapMail.GetEmails(skrzynka.SerwerPocztyPrzychodzacej, skrzynka.SerwerPocztyPrzchodzacejPort,
                        skrzynka.SerwerPocztyPrzychodzacejSSL, skrzynka.Login, skrzynka.Haslo, folder);
                    for (int i = 0; i < maile.Count; i++)
                    {
                        if (maile[i].Date.LocalDateTime >= skrzynka.NiePobierajWiadomosciStarzychOd)
                            Zapisz(maile[i], slownik.Id, folder, skrzynka.PobierajZalaczniki);
                        // Progress is reported for every message, whether skipped or saved, using
                        // integer division: with 3 messages it reads 33, 66, then 100. An empty
                        // folder never enters the loop, so Count is never zero here.
                        progress?.Report(new ProgressClass { Message = "Zapisano ", Percent = (i + 1) * 100 / maile.Count, Status = true });
                    }
                }
            }
        }

        private void Zapisz(MimeMessage mail, int skrzynka, string folder, bool zalaczniki)
        {
            MailboxAddress od = mail.From.Mailboxes.FirstOrDefault();
            WiadomosciEmail wiadomosc = new WiadomosciEmail
            {
                Guid = Guid.NewGuid(),
                KontoPocztowe = skrzynka,
                Data = mail.Date.LocalDateTime,
                OdNazwa = od?.Name,
                OdEmail = od?.Address,
                Do = mail.To.ToString(),
                Dw = mail.Cc.ToString(),
                UDW = mail.Bcc.ToString(),
                Temat = (mail.Subject ?? "").Truncate(500),
                TrescHtml = mail.HtmlBody,
                TrescTekst = mail.TextBody,
                DostepnyHTML = mail.HtmlBody != null,
                MessageId = (mail.MessageId ?? "").Truncate(300),
                Folder = folder.Truncate(255),
                IloscZalacznikow = mail.Attachments.Count(),
                Wodpowiedzi = mail.InReplyTo,
                Referencje = string.Join(" ", mail.References)
            };
            dc.WiadomosciEmails.InsertOnSubmit(wiadomosc);
            // Each message is submitted on its own, so messages saved before a later exception
            // stay saved. The row is stored before its attachments, which UsunWiadomosc later
            // finds by the type name WiadomosciEmail and this message's Id.
            dc.SubmitChanges();

            // IloscZalacznikow counts the attachments even when the mailbox does not store them,
            // so it can be above zero with no Zalaczniki rows.
            if (zalaczniki && wiadomosc.IloscZalacznikow > 0)
            {
                ZalacznikiClass lista = new ZalacznikiClass(wiadomosc);
                foreach (MimeEntity zalacznik in mail.Attachments)
                    lista.DodajZalacznik(null, zalacznik.AttachmentName(), zalacznik.ToByte());
                lista.Zapisz(wiadomosc);
            }
        }

        /// <summary>Deletes the message with its attachments and drops it from the list.</summary>
        public void UsunWiadomosc(WiadomosciEmail wiadomosc)
        {
            // The attachments and the message go in one SubmitChanges. DeleteOnSubmit needs an
            // entity this context tracks, such as an item of View.
            dc.Zalacznikis.DeleteAllOnSubmit(dc.Zalacznikis.Where(w => w.Typ == typeof(WiadomosciEmail).Name && w.Obiekt == wiadomosc.Id));
            dc.WiadomosciEmails.DeleteOnSubmit(wiadomosc);
            dc.SubmitChanges();
            View.Remove(wiadomosc);
        }
    }
}

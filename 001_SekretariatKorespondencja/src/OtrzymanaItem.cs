/*
 * Edits a single received-correspondence record (Otrzymana) through its own BazaDataContext, from
 * loading or creating it through numbering and saving to notification. A constructor either loads
 * an existing record or prepares a new one with defaults from Konfiguracja, then loads its change
 * history and its list of Przekazano entries. Callers change the record, its attachments and its
 * Przekazano list in memory, and nothing reaches the database until Save. Save numbers a new
 * record, logs a change entry, submits the record, then submits new Przekazano rows that need the
 * record's Id. The e-mail methods and the duplicate-number lookups work on the same context
 * afterwards.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Threading.Tasks;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// A single instance stays bound to one record and one data context for its whole life, so
    /// entities passed in from elsewhere are reloaded or copied rather than attached.
    /// </summary>
    public class OtrzymanaItem : KorespondencjaItem, IPrzekazanoOwner
    {
        /// <summary>
        /// Each instance reads its own settings object, and those values drive the new-record
        /// defaults, the numbering format, the e-mail delivery and the PDF preview.
        /// </summary>
        private Administracja.Konfiguracja konfiguracja = new Administracja.Konfiguracja();

        public Konfiguracja Konfiguracja
        {
            get { return konfiguracja; }
        }

        private Otrzymana korespondencja;
        private Operatorzy ope;
        private ZmianyObiektowClass zmiany;
        /// <summary>
        /// The change history of the record, keyed by its GUID and loaded once in the constructor;
        /// entries added by Save are not reflected here.
        /// </summary>
        public List<ZmianyObiektow> ListaZmian;
        /// <summary>
        /// Holds one synthetic department entry with Dzial set to true, which is never written,
        /// next to real Przekazano rows with Dzial set to false.
        /// </summary>
        private List<Przekazano> _przekazanoList;

        public Otrzymana Korespondencja
        {
            get { return korespondencja; }
            set { korespondencja = value; }
        }

        public List<ZalacznikiOtrzymane> ZalacznikiLista
        {
            // Builds a new list on every call, so adding to or removing from the returned list
            // does not change the record; use DodajZalacznik and UsunZalaczniki instead.
            get { return korespondencja.ZalacznikiOtrzymanes.ToList(); }
        }

        public List<Przekazano> PrzekazanoList
        {
            get { return _przekazanoList; }
            set { _przekazanoList = value; }
        }

        NumerDokumentu nrdokumentu = new NumerDokumentu();

        //kontruktory
        public OtrzymanaItem(Otrzymana korespondencja, Operatorzy ope)
        {
            // Every entity this class changes must be tracked by this context, which is why Edycja
            // reloads the record by Id instead of using the passed instance.
            this.dc = new BazaDataContext();
            zmiany = new ZmianyObiektowClass(TypEwidencji.Otrzymana, ope);
            this.ope = ope;
            // A null record means a new document; otherwise the record is reloaded, and Edycja
            // throws InfoException if it no longer exists.
            if (korespondencja == null)
                Nowa();
            else Edycja(korespondencja);

            // Reads GUID.Value, so a loaded record with a null GUID throws here; a new record
            // already has one from Nowa.
            this.ListaZmian = new List<ZmianyObiektow>(zmiany.GetZmianyObiektu(this.korespondencja.GUID.Value).ToList());
            GetPrzekaznoList();
        }

        /// <summary>
        /// An Id that matches no row yields a new blank record rather than an error.
        /// </summary>
        public OtrzymanaItem(int Korespondencja, Operatorzy ope)
        {
            this.dc = new BazaDataContext();
            zmiany = new ZmianyObiektowClass(TypEwidencji.Otrzymana, ope);
            this.ope = ope;
            Otrzymana kor = dc.Otrzymanas.Where(w => w.Id == Korespondencja).FirstOrDefault();
            if (kor == null)
                Nowa();
            else Edycja(kor);

            this.ListaZmian = new List<ZmianyObiektow>(zmiany.GetZmianyObiektu(korespondencja.GUID.Value).ToList());
            GetPrzekaznoList();
        }

        private void Nowa()
        {
            korespondencja = new Otrzymana();
            korespondencja.DataWprowadzenia = DateTime.Now.Date;
            korespondencja.DataDokumentu = DateTime.Now.Date;
            // Sets SygnaturaCzasu IloscDniWObiegu days ahead and keeps the time of day, unlike the
            // date-only fields; with 7 calendar days, a record created on the 3rd at 14:00 gets
            // the 10th at 14:00.
            if (konfiguracja.DniLiczoneOd == "Kalendarzowych")
                korespondencja.SygnaturaCzasu = DateTime.Now.AddDays(konfiguracja.IloscDniWObiegu);
            else
                korespondencja.SygnaturaCzasu = Sekretariat.Base.FromTo.AddBusinessDays(DateTime.Now, konfiguracja.IloscDniWObiegu);
            korespondencja.DataPrzesylki = DateTime.Now.Date;
            // The GUID exists before the first save because the change history is keyed by it, not
            // by the Id.
            korespondencja.GUID = System.Guid.NewGuid();
            korespondencja.Status = konfiguracja.DomslnyStatusOtrzymanej;
            korespondencja.Wartosc = 0;
            korespondencja.Waga = 0;
            korespondencja.KwotaPobrania = 0;
            korespondencja.Oplata = 0;
            korespondencja.NrNadawczy = "";

            korespondencja.Rodzaj = konfiguracja.DomRodzajDokOtrzymana;

            //ustalenie działu zakładającego dokument
            if (ope.Dzial.HasValue)
                korespondencja.DzialZalozyl = ope.Dzial.Value;

            // Only queues the insert, so Id stays 0 until Save submits, and Save uses that zero to
            // decide whether to number the record.
            dc.Otrzymanas.InsertOnSubmit(korespondencja);
        }

        public void DodajZalacznik(ZalacznikiOtrzymane zalacznik)
        {
            // The attachment joins the record's association and is written with it on the next
            // SubmitChanges.
            korespondencja.ZalacznikiOtrzymanes.Add(zalacznik);
        }

        public void UsunZalaczniki(ZalacznikiOtrzymane zalacznik)
        {
            korespondencja.ZalacznikiOtrzymanes.Remove(zalacznik);
            // Id 0 means the attachment was never stored, so removing it from the set is enough; a
            // stored one must also be queued for deletion.
            if (zalacznik.Id != 0)
                dc.ZalacznikiOtrzymanes.DeleteOnSubmit(zalacznik);
        }

        private void Edycja(Otrzymana kores)
        {
            // Reloads through this class's own context so that later changes are tracked and
            // submitted by it.
            korespondencja = dc.Otrzymanas.Where(w => w.Id == kores.Id).FirstOrDefault();
            if (korespondencja == null)
                throw new InfoException("Nie odnaleziono korespondencji");
        }

        public void GetPrzekaznoList()
        {
            // Rebuilds the list from scratch, so calling it again drops any entries added but not
            // yet saved.
            _przekazanoList = new List<Przekazano>();
            //dodanie przkazanie do grupy roboczej dokumentu

            if (korespondencja.Dzial.HasValue)
            {
                // The entry for the record's own department is made up in memory with Dzial set to
                // true, so the save and delete methods skip it.
                _przekazanoList.Add(new Przekazano() { Grupa = korespondencja.Dzial, Dzial = true });
            }

            // Matches rows by the record's Id and by the type string, because Przekazano rows for
            // other record types share the table.
            foreach (Przekazano pr in dc.Przekazanos.Where(w => w.Dokument == korespondencja.Id && w.Typ == TypEwidencji.Otrzymana.ToString()).ToList())
            {
                pr.Dzial = false;
                _przekazanoList.Add(pr);
            }
        }

        private void SavePrzekazano()
        {
            foreach (Przekazano sp in _przekazanoList)
            {
                // Only new, non-department entries are inserted, and their Dokument is filled here
                // because a new record has an Id only after the first submit in Save.
                if (sp.Id == 0 && sp.Dzial == false)
                {
                    sp.Dokument = korespondencja.Id;
                    dc.Przekazanos.InsertOnSubmit(sp);
                }
            }
            // This second submit also applies any deletions queued by UsunPrzekazano or
            // UsunWszystkoPrzekazano.
            dc.SubmitChanges();
        }

        public void UsunPrzekazano(Przekazano Przekazano)
        {
            _przekazanoList.Remove(Przekazano);
            // A stored entry is only queued for deletion, and the row goes when Save next submits.
            if (Przekazano.Dzial == false && Przekazano.Id != 0)
                dc.Przekazanos.DeleteOnSubmit(Przekazano);
        }

        public void UsunWszystkoPrzekazano()
        {
            foreach (Przekazano pr in _przekazanoList)
            {
                if (pr.Dzial == false && pr.Id != 0)
                    dc.Przekazanos.DeleteOnSubmit(pr);
            }
            _przekazanoList.Clear();
        }

        /// <summary>
        /// A Slowniki argument fills Grupa and an Operatorzy argument fills Operator; an argument
        /// of any other type still adds an entry with neither set.
        /// </summary>
        public void AddPrzekazano(Object Obiekt)
        {
            Przekazano do1 = new Przekazano();
            if (Obiekt is Sekretariat.Base.DataBase.Slowniki)
            {
                Sekretariat.Base.DataBase.Slowniki wa = (Sekretariat.Base.DataBase.Slowniki)Obiekt;
                do1.Grupa = wa.Id;
            }
            if (Obiekt is Operatorzy)
            {
                Operatorzy op = (Operatorzy)Obiekt;
                do1.Operator = op.ID;
            }
            do1.Typ = TypEwidencji.Otrzymana.ToString();
            _przekazanoList.Add(do1);
        }

        public void AddPrzekazano(Przekazano przekazano)
        {
            // Copies only Grupa and Operator into a fresh entity, so an entry taken from another
            // record is never moved and SavePrzekazano inserts it as new.
            Przekazano do1 = new Przekazano();
            do1.Grupa = przekazano.Grupa;
            do1.Operator = przekazano.Operator;
            do1.Typ = TypEwidencji.Otrzymana.ToString();
            _przekazanoList.Add(do1);
        }

        /// <summary>
        /// Changes the mask, number and full number in memory only; Save must follow to store them.
        /// </summary>
        public void ZmianaNumeracji(int NowyNumer)
        {
            //obliczenie nowej maski
            korespondencja.Maska = nrdokumentu.ZmianaNumeracjiNowaMaska(konfiguracja.NumeracjaMaskaOtrzymana, Convert.ToChar(konfiguracja.SeparatorOtrzymana), TypEwidencji.Otrzymana, korespondencja.DataWprowadzenia.Value.Date, ope,RodzajDokumentu,korespondencja.Spolka);
            //nowy numer pelny
            string NowyNumerPelny = nrdokumentu.ZmianaNumeracjiNowyNrPelny(korespondencja.Maska, Convert.ToChar(konfiguracja.SeparatorOtrzymana), TypEwidencji.Otrzymana, korespondencja.DataWprowadzenia.Value.Date, NowyNumer);
            //sprawdzenie czy istnieje taka numeracja
            if (nrdokumentu.IstniejeNumer(NowyNumerPelny, TypEwidencji.Otrzymana))
                throw new InfoException("Numer " + NowyNumerPelny + " istnieje już w bazie.");
            // The full number is assigned only after the duplicate check passes, so a rejected
            // number leaves NumerPelny and Numer unchanged.
            korespondencja.NumerPelny = NowyNumerPelny;
            korespondencja.Numer = NowyNumer;
        }

        public void Save()
        {
            // An Id of 0 means the record has not been inserted yet, so only a new record gets a
            // number here and edits keep theirs.
            if (korespondencja.Id == 0)
            {
                // A number is assigned only on the first save. The mask comes first because both
                // the counter and the full number are derived from it. Callers that set only
                // Rodzaj (imports, serial dispatch) get the document kind for the mask from it.
                if (RodzajDokumentu == null) RodzajDokumentu = dc.Slownikis.Where(w => w.Id == korespondencja.Rodzaj).FirstOrDefault();
                korespondencja.Maska = nrdokumentu.GetMaska(konfiguracja.NumeracjaMaskaOtrzymana, Convert.ToChar(konfiguracja.SeparatorOtrzymana), TypEwidencji.Otrzymana, korespondencja.DataWprowadzenia.Value.Date, ope,RodzajDokumentu,korespondencja.Spolka);
                // The counter is taken per mask, so records sharing a mask share one sequence.
                korespondencja.Numer = nrdokumentu.GetNumer(korespondencja.Maska, TypEwidencji.Otrzymana);
                korespondencja.NumerPelny = nrdokumentu.GetNumerPelny(korespondencja.Maska, Convert.ToChar(konfiguracja.SeparatorOtrzymana), TypEwidencji.Otrzymana, korespondencja.DataWprowadzenia.Value.Date);
                // The history entry is keyed by the GUID because a new record has no Id until the
                // submit below.
                zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wprowadzona, "Nowa korespondencja status:" + korespondencja.Status, korespondencja.GUID.Value);
            }
            else
            {
                zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wprowadzona, "Edycja korespondencji status:" + korespondencja.Status, korespondencja.GUID.Value);
                // Changed members are read before SubmitChanges, because after submitting the
                // original values match the current ones; they are only written to the console.
                var modifiedMembersz = dc.Otrzymanas.GetModifiedMembers(korespondencja);
                foreach (var modifiedMember in modifiedMembersz)
                {
                    Console.WriteLine(string.Format("{0} --> {1}", modifiedMember.OriginalValue, modifiedMember.CurrentValue));
                }
            }

            zmiany.Save();

            // This submit must come before SavePrzekazano, since a new record gets its Id here and
            // the new entries need it.
            dc.SubmitChanges();
            SavePrzekazano();

            //oznaczenie jako przeczytane przez autora
            OznaczJako("Otrzymana", korespondencja.Id, ope.ID, true);
            // Read marking and push notification both take the Id, so they run only after the
            // record is stored.
            PushService.WyslijPushKorespondencjaOtrzymana(korespondencja.Id);
        }

        /// <summary>
        /// Any failure while building or sending is shown in a message box and swallowed, so
        /// WyslanoEmail stays unset when sending fails partway.
        /// </summary>
        public void WyslijEmail()
        {
            try
            {
                TrescMail tresc = new TrescMail();
                KorespondencjaData data = (KorespondencjaData)korespondencja;
                // When PojedynczyEmail is false, each address gets its own message; when it is
                // true, one message goes to the whole address list.
                if (konfiguracja.PojedynczyEmail == false)
                {
                    foreach (string mail in Administracja.Mail.GetAdresyKorespondencjiOtrzymanej(dc, data))
                    {
                        Administracja.Mail.SendMail(String.Format("PRZYCHODZĄCA {0}", " - " + data.Temat), tresc.KorespondencjaOtrzymana(korespondencja),
                            mail, konfiguracja.PowiadomieniaEmail, konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiOtrzymanes.ToList(), konfiguracja.PotwierdzeniePrzeczytaniaEmail, konfiguracja.WysylajDWMaila, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort, konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
                    }
                }
                else
                {
                    Administracja.Mail.SendMail(String.Format("PRZYCHODZĄCA {0}", " - " + data.Temat), tresc.KorespondencjaOtrzymana(korespondencja),
                        Administracja.Mail.GetAdresyKorespondencjiOtrzymanej(dc, data), konfiguracja.PowiadomieniaEmail, konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiOtrzymanes.ToList(), konfiguracja.PotwierdzeniePrzeczytaniaEmail, konfiguracja.WysylajDWMaila, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort, konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
                }

                korespondencja.WyslanoEmail = true;
                // Besides the flag, this submits any other pending changes in the context,
                // including unsaved edits to the record.
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                MsgBox.MsgError(ex.Message + Environment.NewLine + "Wyjątek " + ex.GetType().ToString() + " :" + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }
        }

        /// <summary>
        /// Same sending as WyslijEmail, but exceptions reach the caller and the flag is set only
        /// after every send returns.
        /// </summary>
        public void WyslijEmailNoMsg()
        {
            TrescMail tresc = new TrescMail();
            KorespondencjaData data = (KorespondencjaData)korespondencja;

            if (konfiguracja.PojedynczyEmail == false)
            {
                foreach (string mail in Administracja.Mail.GetAdresyKorespondencjiOtrzymanej(dc, data))
                {
                    Administracja.Mail.SendMail(String.Format("PRZYCHODZĄCA {0}", " - " + data.Temat), tresc.KorespondencjaOtrzymana(korespondencja),
                        mail, konfiguracja.PowiadomieniaEmail, konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiOtrzymanes.ToList(), konfiguracja.PotwierdzeniePrzeczytaniaEmail, konfiguracja.WysylajDWMaila, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort, konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
                }
            }
            else
            {
                Administracja.Mail.SendMail(String.Format("PRZYCHODZĄCA {0}", " - " + data.Temat), tresc.KorespondencjaOtrzymana(korespondencja),
                    Administracja.Mail.GetAdresyKorespondencjiOtrzymanej(dc, data), konfiguracja.PowiadomieniaEmail, konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiOtrzymanes.ToList(), konfiguracja.PotwierdzeniePrzeczytaniaEmail, konfiguracja.WysylajDWMaila, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort, konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
            }

            korespondencja.WyslanoEmail = true;
            dc.SubmitChanges();
        }

        /// <summary>
        /// The messages are sent synchronously on the caller's thread; only the final submit runs
        /// as a separate task.
        /// </summary>
        public async Task WyslijEmailAsync()
        {
            TrescMail tresc = new TrescMail();
            KorespondencjaData data = (KorespondencjaData)korespondencja;

            if (konfiguracja.PojedynczyEmail == false)
            {
                foreach (string mail in Administracja.Mail.GetAdresyKorespondencjiOtrzymanej(dc, data))
                {
                    Administracja.Mail.SendMail(String.Format("PRZYCHODZĄCA {0}", " - " + data.Temat), tresc.KorespondencjaOtrzymana(korespondencja),
                        mail, konfiguracja.PowiadomieniaEmail, konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiOtrzymanes.ToList(), konfiguracja.PotwierdzeniePrzeczytaniaEmail, konfiguracja.WysylajDWMaila, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort, konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
                }
            }
            else
            {
                Administracja.Mail.SendMail(String.Format("PRZYCHODZĄCA {0}", " - " + data.Temat), tresc.KorespondencjaOtrzymana(korespondencja),
                    Administracja.Mail.GetAdresyKorespondencjiOtrzymanej(dc, data), konfiguracja.PowiadomieniaEmail, konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiOtrzymanes.ToList(), konfiguracja.PotwierdzeniePrzeczytaniaEmail, konfiguracja.WysylajDWMaila, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort, konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
            }
            korespondencja.WyslanoEmail = true;
            await Task.Run(() => dc.SubmitChanges());
        }

        public bool IstniejeNrDokumentu(string NrDokumentu, ref string DokumentWBazie)
        {
            // Searches all received records regardless of contractor or company and takes the
            // first match.
            Otrzymana doku = dc.Otrzymanas.Where(w => w.NumerDokumentu == NrDokumentu).FirstOrDefault();
            if (doku == null)
                return false;
            else
            {
                // DokumentWBazie is set only when a match exists and is left unchanged on false; a
                // match with a null DataDokumentu throws here.
                DokumentWBazie = "Dokument:" + String.Format("{0} z dnia: {1} ", doku.NumerPelny, doku.DataDokumentu.Value.Date.ToShortDateString()); ;
                return true;
            }
        }

        /// <summary>
        /// A null kontrahent matches every contractor and an empty spolka matches every company, so
        /// passing null and an empty string checks the number across the whole register.
        /// </summary>
        public List<Otrzymana> IstniejeNrDokumentu(string NrDokumentu, object kontrahent, string spolka, int? wykluczonoId = null)
        {
            List<Otrzymana> listdokumentow = new List<Otrzymana>();
            if (kontrahent == null)
            {
                if (spolka == "")
                    listdokumentow.AddRange(dc.Otrzymanas.Where(w => w.NumerDokumentu == NrDokumentu));
                else
                    listdokumentow.AddRange(dc.Otrzymanas.Where(w => w.NumerDokumentu == NrDokumentu && w.Spolka == spolka));
            }
            else
            {
                if (spolka == "")
                    listdokumentow.AddRange(dc.Otrzymanas.Where(w => w.NumerDokumentu == NrDokumentu && w.Kontrahent == Convert.ToInt32(kontrahent)));
                else
                    listdokumentow.AddRange(dc.Otrzymanas.Where(w => w.NumerDokumentu == NrDokumentu && w.Kontrahent == Convert.ToInt32(kontrahent) && w.Spolka == spolka));
            }


            // Lets an edited record exclude itself; checking record 15 with wykluczonoId 15
            // returns only other records with that number.
            if (wykluczonoId.HasValue)
                listdokumentow.RemoveAll(delegate (Otrzymana do1) { return do1.Id == wykluczonoId.Value; });

            return listdokumentow;
        }

        public ZalacznikiOtrzymane GetPdfPodglad()
        {
            // With the preview turned off, null is returned just as when no PDF is attached.
            if (konfiguracja.PodgladPdf == false)
                return null;
            // Matches ".pdf" anywhere in the lower-cased name, so "Skan.PDF" and "skan.pdf.bak"
            // both qualify, and the first in association order wins.
            return ZalacznikiLista.Where(w => w.Nazwa.ToLower().Contains(".pdf")).FirstOrDefault();
        }
    }
}

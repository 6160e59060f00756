/*
 * Edits one task in a form. The constructor fills the status items and the dictionary lookups,
 * decides whether e-mail notification is offered, and then loads the task by id into a ZadanieItem
 * whose fields are bound to the editors. Tryb then locks or unlocks the editors from the item's
 * two permission levels. On save, Zapisz copies back only what the operator may change, then
 * attachments and notes are saved separately, a notification thread may start, the form closes and
 * the owning list reloads. The start, duration and end editors are kept consistent by
 * ZsynchronizujCzas, guarded by the wPrzeliczaniuCzasu flag. Client and correspondence links are
 * picked in other windows that call back AddKontrahent or WybranoKorespondencje.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.Zadania
{
    public partial class ZadanieFRM : MojaForma
    {
        /// <summary>
        /// Typ value given to every Przekazano built for the recipient control and to its list
        /// owner.
        /// </summary>
        private const string TypPrzekazano = "Zadanie";
        /// <summary>
        /// These two strings must equal the combo items set in the designer, because the handlers
        /// map the combo text to TypEwidencji by comparing against them.
        /// </summary>
        private const string PowiazanieOtrzymana = "Korespondencja otrzymana";
        private const string PowiazanieWyslana = "Korespondencja wysłana";

        private readonly Main main;
        private readonly ZadaniaListaFRM lista;
        /// <summary>
        /// Replaced on every Wczytaj, so handlers always work on the most recently loaded task.
        /// </summary>
        private ZadanieItem item;
        /// <summary>
        /// Zapisz reads the recipients back from this list, skipping entries with no Operator.
        /// </summary>
        private List<Base.DataBase.Przekazano> dlaKogo;
        /// <summary>
        /// Created on the first Bindowanie and only rebound afterwards; Tryb calls ReadOnly on it,
        /// so Bindowanie must run before Tryb.
        /// </summary>
        private Base.ZalacznikiControl zalacznikiControl;
        private bool powiadomienieDostepne;
        /// <summary>
        /// While true, ZsynchronizujCzas returns at once, so programmatic assignments to the time
        /// editors do not recompute each other.
        /// </summary>
        private bool wPrzeliczaniuCzasu;

        /// <summary>
        /// Order matters: status items and dictionaries exist before binding so the values find a
        /// match, and powiadomienieDostepne is set before Tryb reads it.
        /// </summary>
        public ZadanieFRM(Main main, int id, ZadaniaListaFRM lista)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;

            StatuscomboBoxEdit.Properties.Items.AddRange(new object[] { "Nowe", "Zakończone" });
            DlaKogoprzekazanoControl.TylkoOperatorzy = true;

            WczytajSlowniki();
            UstawPowiadomienie();
            Wczytaj(id);

            // Subscribed only after the first Wczytaj, so setting the type combo while binding the
            // stored link does not run the clearing handler.
            PowiazanieTypcomboBoxEdit.EditValueChanged += PowiazanieTypcomboBoxEdit_EditValueChanged;
        }

        private void UstawPowiadomienie()
        {
            var wysylanie = new Administracja.Konfiguracja().WysylanieKorespondencji;
            // The checkbox is offered unless sending is WYŁĄCZONE, and it starts ticked only when
            // the setting is TAK; Tryb may hide it again.
            powiadomienieDostepne = wysylanie != Base.Enum.Korespondencja.WysylanieKorespondencji.WYŁĄCZONE;
            PowiadomEmailemcheckEdit.Visible = powiadomienieDostepne;
            PowiadomEmailemcheckEdit.Checked =
                wysylanie == Base.Enum.Korespondencja.WysylanieKorespondencji.TAK;
        }

        private void WczytajSlowniki()
        {
            UstawSlownik(KategorialookUpEdit, ZadanieItem.GetSlownik(SlownikTyp.KategoriaZadania));
            UstawSlownik(PriorytetlookUpEdit, ZadanieItem.GetSlownik(SlownikTyp.PriorytetZadania));
            UstawSlownik(SprawalookUpEdit, ZadanieItem.GetSlownik(SlownikTyp.ST_SPRAWA));
        }

        private static void UstawSlownik(DevExpress.XtraEditors.LookUpEdit edit, List<Base.DataBase.Slowniki> zrodlo)
        {
            edit.Properties.DataSource = zrodlo;
            edit.Properties.ValueMember = "Id";
            edit.Properties.DisplayMember = "Nazwa";
        }

        private void Wczytaj(int id)
        {
            // A fresh ZadanieItem for this id and the logged-in operator; Bindowanie titles the
            // form as new when the loaded task's Id is 0.
            item = new ZadanieItem(id, main._login.Operator);
            Bindowanie();
            Tryb();
        }

        /// <summary>
        /// Fills the task from the given letter, rebinds and puts focus on the end-time editor so
        /// the operator can adjust the deadline.
        /// </summary>
        public void WypelnijTerminOdpowiedzi(TypEwidencji typPisma, int pismoId)
        {
            item.WypelnijTerminOdpowiedzi(typPisma, pismoId);
            Bindowanie();
            Tryb();
            ActiveControl = CzasDodateEdit;
        }

        private void Bindowanie()
        {
            var z = item.Zadanie;
            Text = (z.Id == 0) ? "Nowe zadanie" : "Zadanie: " + z.Temat;

            // Without the flag, setting CzasOd would fire its handler and overwrite CzasDo with
            // CzasOd plus the old duration before the stored CzasDo is assigned.
            wPrzeliczaniuCzasu = true;
            try
            {
                TemattextEdit.Text = z.Temat;
                CzasOddateEdit.DateTime = z.CzasOd;
                CzasDodateEdit.DateTime = z.CzasDo;
                // Duration is derived, not stored: CzasOd 9:00 and CzasDo 10:30 show 1:30.
                CzasTrwaniatimeSpanEdit.TimeSpan = z.CzasDo - z.CzasOd;
            }
            finally
            {
                wPrzeliczaniuCzasu = false;
            }

            StatuscomboBoxEdit.EditValue = z.Status;
            KategorialookUpEdit.EditValue = z.Kategoria;
            PriorytetlookUpEdit.EditValue = z.Priorytet;
            SprawalookUpEdit.EditValue = z.Sprawa;
            OpismemoEdit.Text = z.Opis;

            // Recipients are rebuilt from the item on every bind, so unsaved changes in the
            // control are discarded on reload.
            dlaKogo = item.Odbiorcy.Select(o => new Base.DataBase.Przekazano { Operator = o, Typ = TypPrzekazano }).ToList();
            DlaKogoprzekazanoControl.Init(new Base.PrzekazanoListOwner(dlaKogo, TypPrzekazano));

            PokazKlienta();
            PokazPowiazanie();
            // Notes are keyed by the task's Guid as a string.
            notatkiControl.Binduj(main, z.Guid.ToString());

            if (zalacznikiControl == null)
            {
                zalacznikiControl = new Base.ZalacznikiControl(z, main);
                zalacznikiControl.Width = ZalacznikixtraTabPage.Width;
                zalacznikiControl.Height = ZalacznikixtraTabPage.Height;
                ZalacznikixtraTabPage.Controls.Add(zalacznikiControl);
            }
            else zalacznikiControl.Bindowanie(z);

            // History grid columns read Data, OperatorNazwa, Typ and Info from these rows.
            ZmianygridControl.DataSource = item.ListaZmian;
        }

        private static string TekstKlienta(string kod, string nazwa)
        {
            return kod + " - " + nazwa;
        }

        private void PokazKlienta()
        {
            // No client shows an empty field; an id whose row no longer exists shows a placeholder
            // instead.
            int? kontrahentId = item.Zadanie.Kontrahent;
            if (kontrahentId == null)
            {
                KlientbuttonEdit.Text = "";
                return;
            }

            using (var db = new BazaDataContext())
            {
                var k = db.Kontrahencis
                    .Where(w => w.Id == kontrahentId.Value)
                    .Select(w => new { w.Kod, w.Nazwa })
                    .FirstOrDefault();
                KlientbuttonEdit.Text = k == null ? "(kontrahent usunięty)" : TekstKlienta(k.Kod, k.Nazwa);
            }
        }

        //Wywoływane z okna listy kontrahentów po wyborze kontrahenta
        public void AddKontrahent(Kontrahenci k)
        {
            // Called from another window, which may outlive this form; a closed form or a null
            // selection is ignored.
            if (IsDisposed || k == null) return;
            item.Zadanie.Kontrahent = k.Id;
            KlientbuttonEdit.Text = TekstKlienta(k.Kod, k.Nazwa);
        }

        /// <summary>
        /// ObiektTyp holds an enum name; any other value, including null, means no correspondence
        /// link.
        /// </summary>
        private static TypEwidencji? TypPowiazania(string obiektTyp)
        {
            if (obiektTyp == TypEwidencji.Otrzymana.ToString()) return TypEwidencji.Otrzymana;
            if (obiektTyp == TypEwidencji.Wyslana.ToString()) return TypEwidencji.Wyslana;
            return null;
        }

        private void PokazPowiazanie()
        {
            var z = item.Zadanie;
            TypEwidencji? typ = TypPowiazania(z.ObiektTyp);
            if (typ == null || z.ObiektId == null)
            {
                PowiazaniebuttonEdit.Text = "";
                return;
            }

            // On a later rebind this fires the type handler, but the stored type then equals the
            // combo value, so the link is kept.
            PowiazanieTypcomboBoxEdit.EditValue = typ == TypEwidencji.Wyslana
                ? PowiazanieWyslana : PowiazanieOtrzymana;

            // A null number marks a deleted record; only an existing record is then checked for
            // the operator's visibility.
            string numer = PowiazanieKorespondencji.NumerPelny(typ.Value, z.ObiektId.Value);
            if (numer == null)
                PowiazaniebuttonEdit.Text = "(korespondencja usunięta)";
            else if (!PowiazanieKorespondencji.CzyWidoczna(typ.Value, z.ObiektId.Value, main._login.Operator))
                PowiazaniebuttonEdit.Text = "(brak dostępu do korespondencji)";
            else
                PowiazaniebuttonEdit.Text = numer;
        }

        /// <summary>
        /// Two levels: MozeEdytowacWszystko unlocks all fields, MozeZmieniacStatus only the status;
        /// the save button depends on the latter alone.
        /// </summary>
        private void Tryb()
        {
            bool edytuje = item.MozeEdytowacWszystko;
            bool zmieniaStatus = item.MozeZmieniacStatus;

            PowiadomEmailemcheckEdit.Visible = powiadomienieDostepne && edytuje;

            TemattextEdit.Properties.ReadOnly = !edytuje;
            CzasOddateEdit.Properties.ReadOnly = !edytuje;
            CzasTrwaniatimeSpanEdit.Properties.ReadOnly = !edytuje;
            CzasDodateEdit.Properties.ReadOnly = !edytuje;
            KategorialookUpEdit.Properties.ReadOnly = !edytuje;
            PriorytetlookUpEdit.Properties.ReadOnly = !edytuje;
            SprawalookUpEdit.Properties.ReadOnly = !edytuje;
            OpismemoEdit.Properties.ReadOnly = !edytuje;
            DlaKogoprzekazanoControl.ReadOnly = !edytuje;

            StatuscomboBoxEdit.Properties.ReadOnly = !zmieniaStatus;
            ZapiszsimpleButton.Enabled = zmieniaStatus;

            // Button indices follow the designer order: 0 Wybierz and 1 Usuń for the client, 0
            // Wybierz, 1 Otwórz and 2 Usuń for the link, so Otwórz stays usable in read-only mode.
            KlientbuttonEdit.Properties.Buttons[0].Enabled = edytuje;
            KlientbuttonEdit.Properties.Buttons[1].Enabled = edytuje;
            PowiazanieTypcomboBoxEdit.Properties.ReadOnly = !edytuje;
            PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = edytuje;
            PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = edytuje;

            // Nothing here unlocks notes or attachments again once locked.
            if (!zmieniaStatus)
            {
                notatkiControl.ReadOnly();
                zalacznikiControl.ReadOnly();
            }
        }

        private static int? WartoscSlownika(DevExpress.XtraEditors.LookUpEdit edit)
        {
            // Both null and DBNull mean no choice; any other value is converted, so the lookup's
            // Id must be numeric.
            return edit.EditValue == null || edit.EditValue == DBNull.Value
                ? null
                : (int?)Convert.ToInt32(edit.EditValue);
        }

        /// <summary>
        /// Kontrahent and the correspondence link are not copied here, because the button handlers
        /// already write them straight into item.Zadanie.
        /// </summary>
        private void Zapisz()
        {
            if (item.MozeEdytowacWszystko)
            {
                var z = item.Zadanie;
                z.Temat = TemattextEdit.Text;
                z.CzasOd = CzasOddateEdit.DateTime;
                z.CzasDo = CzasDodateEdit.DateTime;
                z.Kategoria = WartoscSlownika(KategorialookUpEdit);
                z.Priorytet = WartoscSlownika(PriorytetlookUpEdit);
                z.Sprawa = WartoscSlownika(SprawalookUpEdit);
                z.Opis = OpismemoEdit.Text;
                // Entries without an Operator are skipped.
                item.UstawOdbiorcow(dlaKogo.Where(p => p.Operator != null).Select(p => p.Operator.Value));
            }
            if (item.MozeZmieniacStatus)
                item.UstawStatus(StatuscomboBoxEdit.Text);
            item.Save();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            // On failure the form stays open and attachments, notes and notification are not
            // touched.
            try { Zapisz(); }
            catch (Exception ex) { ShowDialogInfo(ex); return; }

            // Runs only after a successful Zapisz; its own failures become messages, not a failed
            // save.
            ZapiszZalacznikiINotatki();
            // Sends only when notification is configured, the operator may edit everything and the
            // box is ticked; Zadanie.Id is read after Save.
            if (powiadomienieDostepne && item.MozeEdytowacWszystko && PowiadomEmailemcheckEdit.Checked)
                UruchomPowiadomienie(main, item.Zadanie.Id, main._login.Operator.ID);
            Close();

            // żywy handle po zamknięciu formy
            if (!IsDisposed)
            {
                // If Close did not dispose the form, reloading shows the stored state and history
                // of the saved task.
                try { Wczytaj(item.Zadanie.Id); }
                catch (Exception ex) { ShowDialogInfo(ex); }
            }
            if (lista != null && !lista.IsDisposed)
            {
                try { lista.WczytajDane(); }
                catch (Exception ex) { lista.ShowDialogInfo(ex); }
            }
        }

        //Załączniki i notatki mają własny save i zapisują się niezależnie od
        //głównego zapisu zadania
        private void ZapiszZalacznikiINotatki()
        {
            // Separate try blocks, so notes are still saved when attachments fail.
            try { zalacznikiControl.Zapisz(item.Zadanie); }
            catch (Exception ex) { MsgInfo("Zadanie zostało zapisane, ale nie zapisano załączników: " + ex.Message); }

            try { notatkiControl.Zapisz(); }
            catch (Exception ex) { MsgInfo("Zadanie zostało zapisane, ale nie zapisano notatek: " + ex.Message); }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KlientbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Captions must match the button captions set in the designer, or the click does
                // nothing.
                switch (e.Button.Caption)
                {
                    case "Wybierz":
                        // The selection comes back through AddKontrahent on this form.
                        var okno = new Sekretariat.Słowniki.ListaKontrahentowFRM(main, this);
                        okno.MdiParent = main;
                        okno.Show();
                        break;
                    case "Usuń":
                        // Only clears the value in memory; it is stored on the next save.
                        item.Zadanie.Kontrahent = null;
                        KlientbuttonEdit.Text = "";
                        break;
                }
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        private void PowiazaniebuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Wybierz":
                        // wybrany typ korespondencji odpowiada właściwemu oknu listy
                        TypEwidencji typ = PowiazanieTypcomboBoxEdit.Text == PowiazanieWyslana
                            ? TypEwidencji.Wyslana
                            : TypEwidencji.Otrzymana;
                        var okno = new Sekretariat.Korespondencja.KorespondencjaListaFRM(main, typ,
                            dane => WybranoKorespondencje(typ, dane));
                        okno.MdiParent = main;
                        okno.Show();
                        break;
                    case "Otwórz":
                        OtworzPowiazanie();
                        break;
                    case "Usuń":
                        // Clears the link in memory; it is stored on save.
                        item.UstawPowiazanie(null, null);
                        PowiazaniebuttonEdit.Text = "";
                        break;
                }
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        private void PowiazanieTypcomboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // powiązanie ma jeden wybór typu - zmiana typu usuwa odwołanie do poprzedniej korespondencji
                TypEwidencji? zachowywanyTyp = TypPowiazania(item.Zadanie.ObiektTyp);
                // Without a stored link there is nothing to clear. Example: stored Otrzymana and
                // the operator picks Korespondencja wysłana, so naLiscie is Wyslana and the link
                // is dropped.
                if (zachowywanyTyp == null) return;

                TypEwidencji naLiscie = Convert.ToString(PowiazanieTypcomboBoxEdit.EditValue) == PowiazanieWyslana
                    ? TypEwidencji.Wyslana
                    : TypEwidencji.Otrzymana;
                if (zachowywanyTyp == naLiscie) return;

                item.UstawPowiazanie(null, null);
                PowiazaniebuttonEdit.Text = "";
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        private void WybranoKorespondencje(TypEwidencji typ, Base.DataBase.KorespondencjaData dane)
        {
            if (IsDisposed) return;
            try
            {
                // The link is stored first, so setting the combo next fires the type handler with
                // matching types and nothing is cleared.
                item.UstawPowiazanie(typ.ToString(), dane.Id);
                PowiazanieTypcomboBoxEdit.EditValue = typ == TypEwidencji.Wyslana ? PowiazanieWyslana : PowiazanieOtrzymana;
                PowiazaniebuttonEdit.Text = dane.NumerPelny ?? "";
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        private void OtworzPowiazanie()
        {
            var z = item.Zadanie;
            TypEwidencji? typ = TypPowiazania(z.ObiektTyp);
            if (typ == null || z.ObiektId == null) return;
            int korespondencjaId = z.ObiektId.Value;

            // NumerPelny separates a deleted record from one the operator cannot see, giving each
            // its own message.
            if (!PowiazanieKorespondencji.CzyWidoczna(typ.Value, korespondencjaId, main._login.Operator))
            {
                if (PowiazanieKorespondencji.NumerPelny(typ.Value, korespondencjaId) == null)
                    Base.MsgBox.MsgInfo("Powiązana korespondencja nie istnieje.");
                else
                    Base.MsgBox.MsgInfo("Nie masz dostępu do powiązanej korespondencji.");
                return;
            }

            var db = new BazaDataContext();
            Form okno = null;
            // Loads the record from the table matching the type; a missing row gives the same
            // message as a deleted link.
            if (typ == TypEwidencji.Otrzymana)
            {
                var otrzymana = db.Otrzymanas.Where(w => w.Id == korespondencjaId).FirstOrDefault();
                if (otrzymana != null)
                    okno = new Sekretariat.Korespondencja.KorespondencjaFRM(main, TypEwidencji.Otrzymana, otrzymana);
            }
            else
            {
                var wyslana = db.Wyslanas.Where(w => w.Id == korespondencjaId).FirstOrDefault();
                if (wyslana != null)
                    okno = new Sekretariat.Korespondencja.KorespondencjaFRM(main, TypEwidencji.Wyslana, wyslana);
            }

            if (okno == null)
            {
                Base.MsgBox.MsgInfo("Powiązana korespondencja nie istnieje.");
                return;
            }
            okno.MdiParent = main;
            okno.Show();
        }

        private static void UruchomPowiadomienie(Main main, int zadanieId, int operatorId)
        {
            var watek = new System.Threading.Thread(() => WyslijPowiadomienie(main, zadanieId, operatorId));
            // A foreground thread keeps the process running until sending ends, even if the
            // application is closed meanwhile.
            watek.IsBackground = false;
            watek.Start();
        }

        private static readonly object blokadaWysylki = new object();

        private static void WyslijPowiadomienie(Main main, int zadanieId, int operatorId)
        {
            string komunikat;
            try
            {
                List<string> bledy;
                // Serialises sends started by saves in this process.
                lock (blokadaWysylki)
                {
                    bledy = ZadaniaPowiadomienia.Wyslij(zadanieId, operatorId);
                }
                komunikat = KomunikatPowiadomienia(bledy);
            }
            catch (Exception ex)
            {
                komunikat = "Nie wysłano powiadomienia e-mail o zadaniu: " + ex.Message;
            }

            // Null means nothing failed, so no message is shown.
            if (komunikat == null) return;
            try
            {
                // The thread cannot touch UI, so the message is queued on the main window's
                // thread, only while that window still has a live handle.
                if (main != null && !main.IsDisposed && main.IsHandleCreated)
                    main.BeginInvoke(new Action(() => Base.MsgBox.MsgError(komunikat)));
            }
            catch { /* rodzic zamknięty - nie ma na kim oknem */ }
        }

        // wiadomości wysłane bez zapisanego znacznika wysyłki dostają osobny komunikat zamiast "nie wysłano"
        private static string KomunikatPowiadomienia(List<string> bledy)
        {
            // Example: entries "A: timeout" and "B" + znacznik + "db error" give two lines, "Nie
            // wysłano … do: A: timeout" and "Wysłano, ale … : B: db error".
            if (bledy == null || bledy.Count == 0) return null;

            const string znacznik = ": wiadomość wysłano, ale nie zapisano znacznika wysyłki (przy kolejnym zapisie zostanie wysłana ponownie): ";
            var nieWyslane = bledy.Where(b => !b.Contains(znacznik)).ToList();
            var bezZnacznika = bledy.Where(b => b.Contains(znacznik)).Select(b => b.Replace(znacznik, ": ")).ToList();

            var czesci = new List<string>();
            if (nieWyslane.Count > 0)
                czesci.Add("Nie wysłano powiadomienia e-mail o zadaniu do: " + string.Join("; ", nieWyslane));
            if (bezZnacznika.Count > 0)
                czesci.Add("Wysłano, ale nie zapisano znacznika wysyłki (może zostać wysłane ponownie): " + string.Join("; ", bezZnacznika));
            return string.Join(Environment.NewLine, czesci);
        }

        // trzy powiązane pola czasu - zmiana początku lub czasu trwania przelicza koniec, zmiana końca przelicza czas trwania
        private void CzasOddateEdit_EditValueChanged(object sender, EventArgs e)
        {
            ZsynchronizujCzas(nieDotykaj: null);
        }

        private void CzasTrwaniatimeSpanEdit_EditValueChanged(object sender, EventArgs e)
        {
            ZsynchronizujCzas(nieDotykaj: CzasTrwaniatimeSpanEdit);
        }

        private void CzasDodateEdit_EditValueChanged(object sender, EventArgs e)
        {
            ZsynchronizujCzas(nieDotykaj: CzasDodateEdit);
        }

        /// <summary>
        /// Start or duration changes move the end, an end change updates the duration: CzasOd 9:00
        /// with 1:30 gives CzasDo 10:30; moving CzasDo to 11:00 makes the duration 2:00. The flag
        /// stops the assignment from starting another sync, and an out-of-range date sum is shown
        /// as a message.
        /// </summary>
        private void ZsynchronizujCzas(DevExpress.XtraEditors.BaseEdit nieDotykaj)
        {
            if (wPrzeliczaniuCzasu) return;
            wPrzeliczaniuCzasu = true;
            try
            {
                if (nieDotykaj == CzasTrwaniatimeSpanEdit || nieDotykaj == null)
                    CzasDodateEdit.DateTime = CzasOddateEdit.DateTime + CzasTrwaniatimeSpanEdit.TimeSpan;
                else if (nieDotykaj == CzasDodateEdit)
                    CzasTrwaniatimeSpanEdit.TimeSpan = CzasDodateEdit.DateTime - CzasOddateEdit.DateTime;
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
            finally
            {
                wPrzeliczaniuCzasu = false;
            }
        }
    }
}

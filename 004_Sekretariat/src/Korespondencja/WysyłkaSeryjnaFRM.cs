/*
 * A form for registering one outgoing dispatch sent to many contractors at once. The contractor
 * list lives in korSeryjna and is shown in the upper grid, while the document fields, postal data,
 * attachments and forwarding entries are gathered in the lower panels. Saving validates the form
 * and starts the background worker. The worker hands every field value, the attachment list and
 * the forwarding list to korSeryjna.DodajWyslana. Progress appears in the Info label, and the form
 * closes when the worker finishes without error; until then closing is blocked.
 */
using DevExpress.XtraRichEdit.Design;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Slowniki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Korespondencja
{
    public partial class WysyłkaSeryjnaFRM : MojaForma
    {
        /// <summary>
        /// Owns the contractor list that the upper grid is bound to; every add or remove goes
        /// through its Kontrahenci collection.
        /// </summary>
        WysylkaSeryjna korSeryjna;
        Main main;
        /// <summary>
        /// A data context created per form instance; it is used only to read the dictionary tables
        /// for the two lookups.
        /// </summary>
        private BazaDataContext dc;
        /// <summary>
        /// Attachments in the order added. Ones added with "Dodaj" or by drag and drop carry the
        /// file bytes. Ones added with "DodajD" carry only the full path in Nazwa and a null
        /// Zalacznik.
        /// </summary>
        private List<ZalacznikiWyslane> ZalacznikiLista;
        /// <summary>
        /// Wraps AddFileDragDrop so DragDrop can queue it through BeginInvoke.
        /// </summary>
        private DelegateOpenFile m_DelegateOpenFile;

        private delegate void DelegateOpenFile(string s);

        /// <summary>
        /// Stays null until AddPrzekaz first runs, so DodajWyslana receives null when no forwarding
        /// entry was added.
        /// </summary>
        private List<Przekazano> _przekazanoList;

        public List<Przekazano> PrzekazanoList
        {
            get { return _przekazanoList; }
            set { _przekazanoList = value; }
        }


        /// <summary>
        /// The ordering matters: controls must exist before the grid is bound and the rules are
        /// attached, and the grid is bound before WygladListy applies the saved layout.
        /// </summary>
        public WysyłkaSeryjnaFRM(Main main, TypEwidencji typ)
        {
            InitializeComponent();
            this.main = main;
            dc = new BazaDataContext();
            korSeryjna = new WysylkaSeryjna(main._login.Operator);
            ZalacznikiLista = new List<ZalacznikiWyslane>(); 
            KontrahencigridControl.DataSource = korSeryjna.Kontrahenci;
            groupControl1.Text = "Dodaj wysyłkę seryjną";
            Validacja();
            Prawa();
            Bindowanie();
            WygladListy();
            m_DelegateOpenFile = new DelegateOpenFile(AddFileDragDrop);
        }

        /// <summary>
        /// Dates default to today. Both lookups store the dictionary Id as their value and show
        /// Nazwa.
        /// </summary>
        private void Bindowanie()
        {
            DataWprowadzeniadateEdit.DateTime = DateTime.Now;          
            DataDokumentudateEdit.DateTime = DateTime.Now;
            DataPrzesylkidateEdit.DateTime = DateTime.Now;
            RodzajDokumentulookUpEdit.Properties.DataSource = GetRodzajeDokumentow();
            RodzajDokumentulookUpEdit.Properties.ValueMember = "Id";
            RodzajDokumentulookUpEdit.Properties.DisplayMember = "Nazwa";
            RodzajPrzesylkilookUpEdit.Properties.DataSource = GetRodzajPrzesylki();
            RodzajPrzesylkilookUpEdit.Properties.ValueMember = "Id";
            RodzajPrzesylkilookUpEdit.Properties.DisplayMember = "Nazwa";
        }

        /// <summary>
        /// Rodzaj dokumentu is the only required field. worker_DoWork relies on this, because it
        /// converts that lookup's value to int without a null check.
        /// </summary>
        private void Validacja()
        {
            //Validacja
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule r1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            r1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            r1.ErrorText = "Uzupełnij rodzaj dokumentu";
            dxValidationProvider1.SetValidationRule(RodzajDokumentulookUpEdit, r1);
        }

        private void Prawa()
        {
            // Buttons[1] is "Dodaj", the button that stores file bytes. "DodajD" at index 0 only
            // stores a path, so it stays enabled.
            if (!main._konfiguracja.ZapisywanieZalacznikow)
                MenubuttonEdit.Properties.Buttons[1].Enabled = false;
        }

        private List<Slowniki> GetRodzajeDokumentow()
        {
            // Dictionary rows are matched by the enum member's name stored as text in Typ and
            // sorted by Nazwa.
            return new List<Slowniki>(dc.Slownikis.Where(w=>w.Typ == SlownikTyp.RodzajeDokumentow.ToString()).OrderBy(o=>o.Nazwa).ToList());
        }

        private List<Slowniki> GetRodzajPrzesylki()
        {
            return new List<Slowniki>(dc.Slownikis.Where(w=>w.Typ == SlownikTyp.RodzajePrzesylki.ToString()).OrderBy(o=>o.Nazwa).ToList());
        }

        /// <summary>
        /// Public so another form can push the contractors chosen there. Rebinding and refreshing
        /// makes the grid show rows appended to the same collection.
        /// </summary>
        public void AddKontrahent(List<Kontrahenci> kontrahent)
        {
            korSeryjna.AddKontrahent(kontrahent);
            KontrahencigridControl.DataSource = korSeryjna.Kontrahenci;
            KontrahencigridControl.RefreshDataSource();
        }

        public void WygladListy()
        {
            try
            {
                // Forces the grid to build its view before OrganizatorListy applies the operator's
                // column layout to it. Any failure is only reported, so the form still opens.
                KontrahencigridControl.ForceInitialize();
                OrganizatorListy.Organizator(WysylkaSerKontrahencigridView, main._login.Operator);
            }
            catch (Exception ex2)
            {
                ShowDialogInfo(ex2);
            }
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke for each dropped file. It rechecks
        /// ZapisywanieZalacznikow, so a drop is silently ignored when storing is off.
        /// </summary>
        private void AddFileDragDrop(string sFile)
        {
            try
            {
            if (main._konfiguracja.ZapisywanieZalacznikow)
            {
                FileInfo file = new FileInfo(sFile);
                // The size is in whole KiB with integer division against the configured limit. For
                // example, 150,000 bytes / 1024 = 146, which is rejected only if the limit is
                // below 146.
                if (file.Length / 1024 > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                    MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                else
                {
                    byte[] zalacz = File.ReadAllBytes(sFile);
                    ZalacznikiWyslane zal = new ZalacznikiWyslane();
                    zal.Zalacznik = zalacz;
                    zal.Nazwa = file.Name;
                    DodajZalacznik(zal);
                }
            }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Appends to any entries already present, with no duplicate check. Each element is cast to
        /// PrzekazItem, so any other type throws, while null elements are skipped. Every entry gets
        /// Typ "Wyslana", plus the group Id and/or operator ID when set.
        /// </summary>
        public void AddPrzekaz(List<object> lista)
        {
            if (_przekazanoList == null)
                _przekazanoList = new List<Przekazano>();
            foreach (PrzekazDoClass.PrzekazItem item in lista)
            {
                if (item != null)
                {
                    Przekazano p = new Przekazano();
                    if (item.Slownik != null)
                    {
                        p.Grupa = item.Slownik.Id;
                    }
                    if (item.Operator != null)
                    {
                        p.Operator = item.Operator.ID;
                    }
                    p.Typ = TypEwidencji.Wyslana.ToString();
                    _przekazanoList.Add(p);
                }
            }
            // The combo is rebuilt from the whole list. It then selects the first entry, or clears
            // the selection with -1 when the list is empty.
            PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
            PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(_przekazanoList);
            if (_przekazanoList.Count() != 0)
                PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;
            else
                PrzekazanoItemcomboBoxEdit.SelectedIndex = -1;
        }

        private void KontrahencibuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Buttons are told apart by the captions set in the designer, so renaming a caption
            // there silently disables its branch.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    // Opened as an MDI child and not modally. The chosen contractors come back
                    // later, while this form stays usable.
                    Słowniki.ListaKontrahentowFRM kontrahFRM = new Słowniki.ListaKontrahentowFRM(main, this);
                    kontrahFRM.MdiParent = main;
                    kontrahFRM.Show();
                    break;
                case "Usuń":
                    // Selected rows are read into a separate list first, so removing items from
                    // Kontrahenci does not shift row handles still being read. With no selection
                    // nothing is removed.
                    List<Kontrahenci> kk = new List<Kontrahenci>();
                    foreach (int i in WysylkaSerKontrahencigridView.GetSelectedRows())
                    {
                        Kontrahenci k = (Kontrahenci)WysylkaSerKontrahencigridView.GetRow(i);
                        kk.Add(k);
                    }
                    foreach (Kontrahenci item in kk)
                        korSeryjna.Kontrahenci.Remove(item);                  
                    KontrahencigridControl.RefreshDataSource();
                    KontrahencigridControl.Refresh();
                    WysylkaSerKontrahencigridView.RefreshData();
                    break;
                default:
                    break;
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebinding to the same list and refreshing is what makes the grid show the new item,
        /// since a plain List raises no change events.
        /// </summary>
        public void DodajZalacznik(ZalacznikiWyslane zalacznik)
        {
            ZalacznikiLista.Add(zalacznik);
            ZalacznikigridControl.DataSource = ZalacznikiLista;
            ZalacznikigridControl.RefreshDataSource();
        }

        /// <summary>
        /// Only removes from the list. Callers rebind and refresh the grid themselves.
        /// </summary>
        private void UsunZalaczniki(ZalacznikiWyslane zalacznik)
        {
            ZalacznikiLista.Remove(zalacznik);
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            // The IsBusy check keeps a second click from calling RunWorkerAsync while a save is
            // running, which would throw.
            if (dxValidationProvider1.Validate())
            {
                if (this.worker.IsBusy != true)
                {
                    worker.RunWorkerAsync();
                }
                
            }                
        }      

        private void MenubuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    OpenFileDialog of = new OpenFileDialog();
                    of.Filter = "Wszystkie (*.*)|*.*";
                    of.Title = "Podaj plik";
                    if (of.ShowDialog() == DialogResult.OK)
                    {
                        FileInfo file = new FileInfo(of.FileName);
                        // Here the size is divided by 1000, so 150,000 bytes gives 150 units
                        // compared with MaxRozmiarZalacznika.
                        if (file.Length / 1000 > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                            MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                        else
                        {
                            byte[] zalacz = File.ReadAllBytes(of.FileName);
                            ZalacznikiWyslane zal = new ZalacznikiWyslane();
                            zal.Zalacznik = zalacz;
                            zal.Nazwa = file.Name;
                            DodajZalacznik(zal);
                        }
                    }
                    break;
                case "Uruchom":
                    // Stored attachments are written to UserAppDataPath under their Nazwa,
                    // replacing any file of that name, and opened through the shell. Path-only
                    // attachments open the original file directly.
                    ZalacznikiWyslane zalacznik = (ZalacznikiWyslane)ZalacznikigridView.GetFocusedRow();
                    if (zalacznik != null)
                    {
                        if (zalacznik.Zalacznik != null)
                        {
                            File.WriteAllBytes(System.Windows.Forms.Application.UserAppDataPath + "\\" + zalacznik.Nazwa, zalacznik.Zalacznik);
                            if (File.Exists(System.Windows.Forms.Application.UserAppDataPath + "\\" + zalacznik.Nazwa))
                            {
                                System.Diagnostics.Process.Start(System.Windows.Forms.Application.UserAppDataPath + "\\" + zalacznik.Nazwa);
                            }
                        }
                        else
                            System.Diagnostics.Process.Start(zalacznik.Nazwa);
                    }
                    break;
                case "Usuń":
                    ZalacznikiWyslane zalacznik1 = (ZalacznikiWyslane)ZalacznikigridView.GetFocusedRow();
                    if (zalacznik1 != null)
                    {
                        // Removal needs confirmation and only affects the in-memory list.
                        if (MsgYesNo("Czy na pewno usunąć załącznik " + zalacznik1.Nazwa + " ?") == DialogResult.Yes)
                        {
                            UsunZalaczniki(zalacznik1);
                            ZalacznikigridControl.DataSource = ZalacznikiLista;
                            ZalacznikigridControl.RefreshDataSource();
                        }
                    }
                    break;
                case "DodajD":
                    OpenFileDialog ofD = new OpenFileDialog();
                    ofD.Filter = "Wszystkie (*.*)|*.*";
                    ofD.Title = "Podaj plik";
                    if (ofD.ShowDialog() == DialogResult.OK)
                    {
                        // No size limit and no reading of the content: only the full path is kept.
                        // This option is not disabled by Prawa.
                        FileInfo file = new FileInfo(ofD.FileName);
                        ZalacznikiWyslane zal = new ZalacznikiWyslane();
                        zal.Nazwa = file.FullName;
                        DodajZalacznik(zal);
                        ZalacznikigridControl.DataSource = ZalacznikiLista;
                        ZalacznikigridControl.RefreshDataSource();
                    }
                    break;
                default:
                    break;
            }
        }

        private void PomocbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Helper h = new Helper();
            h.WysyłkaSeryjna(groupControl1, groupControl2, groupControl3);
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edits the column layout of the contractors grid in a separate non-modal window.
            Base.OrganizatorListyFRM o = new Base.OrganizatorListyFRM(WysylkaSerKontrahencigridView, main);
            o.StartPosition = FormStartPosition.CenterScreen;
            o.Show();
        }

        /// <summary>
        /// Runs off the UI thread. The worker is passed to DodajWyslana so that ProgressChanged can
        /// report how many contractors are done.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int i = 0;
            // A missing dispatch type becomes 0. All three dates are cut to midnight with .Date.
            if (RodzajPrzesylkilookUpEdit.EditValue != null)
                i = Convert.ToInt32(RodzajPrzesylkilookUpEdit.EditValue); 
            korSeryjna.DodajWyslana(main._login.Operator, NrDokumentutextEdit.Text, DataWprowadzeniadateEdit.DateTime.Date, DataDokumentudateEdit.DateTime.Date,
                Convert.ToInt32(RodzajDokumentulookUpEdit.EditValue), WartoscspinEdit.Value, WagaspinEdit.Value, KwotaspinEdit.Value, OplataspinEdit.Value,
                NrNadawczytextEdit.Text, i, ZalacznikiLista, worker,TemattextEdit.Text,_przekazanoList,DataPrzesylkidateEdit.DateTime.Date);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DodajWyslana returns or throws. On an error it is shown
            // and the form stays open; otherwise the form closes.
            if (e.Error != null)
            {
                ShowDialogInfo(e.Error);
                return;
            }
            Close();
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage is used as a count of contractors added and not as a percentage.
            // For example, 3 with 10 contractors shows "Dodano 3 z 10".
            Info.Text = "Dodano " + e.ProgressPercentage.ToString() + " z " + korSeryjna.Kontrahenci.Count.ToString();
        }

        private void WysyłkaSeryjnaFRM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks every close, including Anuluj and the window's close box, while the save is
            // running. worker_RunWorkerCompleted closes the form afterwards.
            if (worker.IsBusy)
                e.Cancel = true;
        }

        private void ZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Buttons[3] is "Uruchom" in the designer order, so a double-click opens the
                // focused attachment through the same branch.
                MenubuttonEdit_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(MenubuttonEdit.Properties.Buttons[3]));
            }
            catch (Exception ex2)
            {
                ShowDialogInfo(ex2);
            }
        }

        private void ZalacznikigridControl_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // GetData returns null when the drop is not a file list, and nothing happens.
                string[] FileList = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (FileList != null)
                {
                    for (int i = 0; i < FileList.Length; i++)
                    {
                        string sFile = FileList[i].ToString();
                        // Each file is queued on the message loop instead of being read inside the
                        // drop event, so the drop finishes first. Errors while reading then
                        // surface in AddFileDragDrop's own handler.
                        this.BeginInvoke(
                            new DelegateOpenFile(m_DelegateOpenFile), sFile);
                        this.Activate();
                    }
                }
            }
            catch (Exception ex2)
            {
                ShowDialogInfo(ex2);
            }
        }

        private void ZalacznikigridControl_DragEnter(object sender, DragEventArgs e)
        {
            // Files only show a copy cursor when attachments may be stored. Otherwise the effect
            // is None, and DragDrop does not fire for the drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                if (main._konfiguracja.ZapisywanieZalacznikow)
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.None;
            else
                e.Effect = DragDropEffects.None;
        }

        private void PrzekazanobuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // Modal. PrzekazFRM gets this form and can feed chosen entries back
                        // through AddPrzekaz before ShowDialog returns.
                        PrzekazFRM p = new PrzekazFRM(main, this);
                        p.ShowDialog();
                        break;
                    case "Usuń":
                        // Removes the entry currently shown in the combo and rebuilds the combo
                        // the same way AddPrzekaz does.
                        if (PrzekazanoItemcomboBoxEdit.EditValue != null)
                        {
                            Przekazano pr = (Przekazano)PrzekazanoItemcomboBoxEdit.EditValue;
                            if (pr != null)
                            {
                                _przekazanoList.Remove(pr);
                                PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
                                PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(_przekazanoList);
                                if (_przekazanoList.Count() != 0)
                                    PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;
                                else
                                    PrzekazanoItemcomboBoxEdit.SelectedIndex = -1;
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex2)
            {
                ShowDialogInfo(ex2);
            }
        }

        private void RodzajPrzesylkilookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a dispatch type overwrites the fee with that dictionary entry's ValueXlm. A
            // value that Convert.ToDecimal cannot parse throws here.
            Slowniki item = (Slowniki)RodzajPrzesylkilookUpEdit.GetSelectedDataRow();
            if (item != null)
            {
                OplataspinEdit.Value = Convert.ToDecimal(item.ValueXlm);
            }
            
        }       
    }
}

/*
 * Collects scanned pages and correspondence records in one session and links them before saving. A
 * scan button fixes the correspondence type, creates the matching attachment list and asks the
 * Skanuj object to scan. DodajZalacznik (file path) and DodajZalacznikSql (file bytes) add pages
 * to the upper grid, and DodajKorespondencje adds records to the lower grid. Przypisz moves the
 * focused page onto the focused record, and Odłącz moves it back. Every record is loaded through
 * the form's single BazaDataContext, so deletions and new attachments stay pending until Zapisz
 * calls SubmitChanges. Anuluj closes without submitting.
 */
using System;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Korespondencja;
using System.Collections.Generic;
using System.Windows.Forms;
using Sekretariat.Base.Enum.Skaner;
using Sekretariat.Base.Enum.Administracja;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Xml.Linq;
using System.Data.Linq;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraLayout;
using DevExpress.XtraDiagram;
using System.Diagnostics.Contracts;

namespace Sekretariat.Skaner
{
    public partial class SkanowanieSeryjneFRM : MojaForma
    {
        /// <summary>
        /// The attachment lists are not created here. They stay null until a scan button picks a
        /// type, and the Dodaj methods use that null to decide which list receives a page. The
        /// record lists start empty so DodajKorespondencje can add to them before any scan.
        /// </summary>
        public SkanowanieSeryjneFRM(Main main )
        {
            InitializeComponent();
            AddSkaner();
            dc = new BazaDataContext();
            this.main = main;
            ListaOtrzymanych = new List<Base.DataBase.Otrzymana>(); 
            ListaWyslanych = new List<Base.DataBase.Wyslana>(); 
        }

        /// <summary>
        /// Runs once the form is shown, when Panel2 has its real client size. It only ever shrinks
        /// the lower grid, because the resize happens only when the grid's bottom lies past the
        /// panel. Example: client height 145, Top 37, Height 111 gives Bottom 148 &gt; 145;
        /// available is 145 - 37 - 4 = 104, which is at least 100, so Height becomes 104. If the
        /// available height would fall under the minimum, the grid is left as it is.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            Control parent = splitContainerControl1.Panel2;
            int availableHeight = parent.ClientSize.Height - KorerspondencjagridControl.Top - 4;

            // A MinimumSize height of 0 means none was set, so 100 pixels is used as the floor
            // instead.
            int minHeight = KorerspondencjagridControl.MinimumSize.Height > 0
               ? KorerspondencjagridControl.MinimumSize.Height
               : 100;

            if (KorerspondencjagridControl.Bottom > parent.ClientSize.Height &&
               availableHeight >= minHeight)
            {
                KorerspondencjagridControl.Height = availableHeight;
            }
            base.OnShown(e);
        }

        /// <summary>
        /// Null when the Skanuj constructor threw in AddSkaner. Both scan handlers check it and do
        /// nothing in that case.
        /// </summary>
        Skanuj skaner;
        Main main;
        /// <summary>
        /// Null until a scan runs with "Otrzymana" selected. A non-null value is what routes new
        /// pages into this list.
        /// </summary>
        List<ZalacznikiOtrzymane> ListaZalOtrzymanych;
        List<ZalacznikiWyslane> ListaZalWyslanych;
        List<Base.DataBase.Otrzymana> ListaOtrzymanych;
        List<Base.DataBase.Wyslana> ListaWyslanych;
        /// <summary>
        /// The one context for the whole form. Records, deletions and attached pages are tracked
        /// here and written only by ZapiszsimpleButton_Click.
        /// </summary>
        BazaDataContext dc;

        /// <summary>
        /// Any exception from creating the scanner is swallowed, so a missing or failing device
        /// only leaves skaner null and the form still opens.
        /// </summary>
        private void AddSkaner()
        {
            try 
            {
                skaner = new Skanuj();
            }
            catch { };
        }

        /// <summary>
        /// Stores only the path in Nazwa and leaves Zalacznik null. MenubuttonEdit_ButtonClick
        /// later opens such a row by that path. If neither list exists yet, the page is dropped and
        /// only the grid is refreshed.
        /// </summary>
        public void DodajZalacznik(string sciezka)
        {
            if (ListaZalOtrzymanych != null)
            {
                ZalacznikiOtrzymane z = new ZalacznikiOtrzymane();
                z.Nazwa = sciezka; 
                ListaZalOtrzymanych.Add(z);
                // Rebinding before RefreshDataSource makes the grid show the list that actually
                // received the row.
                ScanygridControl.DataSource = ListaZalOtrzymanych;
            }

            if (ListaZalWyslanych != null)
            {
                ZalacznikiWyslane z = new ZalacznikiWyslane();
                z.Nazwa = sciezka;
                ListaZalWyslanych.Add(z); 
                ScanygridControl.DataSource = ListaZalWyslanych;
            }
            ScanygridControl.RefreshDataSource();
        }

        public void DodajZalacznikSql(string sciezka)
        {
            // The name takes the time to the millisecond in a fixed format without ':' or '/', so
            // pages of one series get different names that are valid file names.
            string uniqueName = string.Format("Korespondencja {0}.pdf", DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss_fff"));

            // The whole file is read into memory, and both branches share this one array. A
            // missing file throws here, before any list is changed. The file at sciezka is not
            // deleted by this method.
            byte[] fileData = File.ReadAllBytes(sciezka);

            if (ListaZalOtrzymanych != null)
            {
                ZalacznikiOtrzymane z = new ZalacznikiOtrzymane();
                z.Zalacznik = fileData;
                z.Nazwa = uniqueName;
                ListaZalOtrzymanych.Add(z);
                ScanygridControl.DataSource = ListaZalOtrzymanych;
            }

            if (ListaZalWyslanych != null)
            {
                ZalacznikiWyslane z = new ZalacznikiWyslane();
                z.Zalacznik = fileData;
                z.Nazwa = uniqueName;
                ListaZalWyslanych.Add(z);
                ScanygridControl.DataSource = ListaZalWyslanych;
            }
            ScanygridControl.RefreshDataSource();
        }

        /// <summary>
        /// The type test is exact, so an object of any other type, derived ones included, is
        /// ignored. The record is reloaded by Id through dc, so the list holds an instance tracked
        /// by this form's context rather than the caller's object. Deleting or attaching to it is
        /// then submitted by Zapisz.
        /// </summary>
        public void DodajKorespondencje(object Korespondencja)
        {
            if (Korespondencja.GetType() == typeof(Base.DataBase.Otrzymana))
            {
                Base.DataBase.Otrzymana ot = (Base.DataBase.Otrzymana)Korespondencja;
                ListaOtrzymanych.Add(dc.Otrzymanas.Where(w => w.Id == ot.Id).FirstOrDefault()); 
                KorerspondencjagridControl.DataSource = ListaOtrzymanych; 
                KorerspondencjagridControl.RefreshDataSource(); 
            }
            if (Korespondencja.GetType() == typeof(Base.DataBase.Wyslana))
            {
                Base.DataBase.Wyslana ot = (Base.DataBase.Wyslana)Korespondencja;
                ListaWyslanych.Add(dc.Wyslanas.Where(w => w.Id == ot.Id).FirstOrDefault()); 
                KorerspondencjagridControl.DataSource = ListaWyslanych; 
                KorerspondencjagridControl.RefreshDataSource(); 
            }          
        } 

        /// <summary>
        /// Locks the type combo so later pages, records and Odłącz all keep to the type chosen now.
        /// An existing list is reused, so repeated scans keep adding to it.
        /// </summary>
        private void SkanerbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //  skanowanie do pliku
            if (skaner != null)
            {
                TypcomboBoxEdit.Properties.ReadOnly = true;
                if(TypcomboBoxEdit.Text =="Otrzymana" && ListaZalOtrzymanych==null)
                {
                    ListaZalOtrzymanych = new List<ZalacznikiOtrzymane>();
                }
                if(TypcomboBoxEdit.Text=="Wysłana" && ListaZalWyslanych==null)
                {
                    ListaZalWyslanych = new List<ZalacznikiWyslane>();
                }
                                      
                // The page count comes from the spin edit, whose range is 1 to 200.
                // TypZalacznika.Plik selects the file mode of the scan.
                skaner.SkanujObraz(main._konfiguracja, this, TypZalacznika.Plik, Convert.ToInt32(IloscScanowspinEdit.Value));
            }
        }

        /// <summary>
        /// Same sequence as the file scan, but passes TypZalacznika.SQL. The record list is also
        /// created here if it was missing.
        /// </summary>
        private void SkanujSQLbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //skanowanie do artybultu sql
            if (skaner != null)
            {
                TypcomboBoxEdit.Properties.ReadOnly = true;
                if (TypcomboBoxEdit.Text == "Otrzymana" && ListaZalOtrzymanych == null)
                {
                    // The record list is made only if there is none yet, so records added through
                    // DodajKorespondencje before the first database scan stay.
                    ListaOtrzymanych ??= new List<Base.DataBase.Otrzymana>(); 
                    ListaZalOtrzymanych = new List<ZalacznikiOtrzymane>();
                }
                if (TypcomboBoxEdit.Text == "Wysłana" && ListaZalWyslanych == null)
                {
                    ListaZalWyslanych = new List<ZalacznikiWyslane>();
                    ListaWyslanych ??= new List<Base.DataBase.Wyslana>(); 
                }
                              
                skaner.SkanujObraz(main._konfiguracja, this, TypZalacznika.SQL, Convert.ToInt32(IloscScanowspinEdit.Value));
            }
        }

        /// <summary>
        /// Closes without SubmitChanges, so deletions and attachments pending in dc are not
        /// written.
        /// </summary>
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();                                                                      
        }

        /// <summary>
        /// Writes everything pending in dc: records queued for deletion by Usuń and pages added to
        /// records by Przypisz. If SubmitChanges throws, Close is not reached and the form stays
        /// open.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            dc.SubmitChanges();
            this.Close();
        }

        /// <summary>
        /// Locks the type combo and opens a correspondence form of the matching kind as an MDI
        /// child of main. This form is passed along so it can be referred back to. Any text other
        /// than the two listed opens nothing.
        /// </summary>
        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            TypcomboBoxEdit.Properties.ReadOnly = true;
            if (TypcomboBoxEdit.Text == "Otrzymana")
            {
                KorespondencjaFRM korespondencja = new KorespondencjaFRM(main, TypEwidencji.Otrzymana, this);
                korespondencja.MdiParent = main;
                korespondencja.Show();
            }                                                                                                 
            if (TypcomboBoxEdit.Text == "Wysłana")
            {
                KorespondencjaFRM korespondencja = new KorespondencjaFRM(main, TypEwidencji.Wyslana,this);
                korespondencja.MdiParent = main;
                korespondencja.Show();
            }            
        }

        /// <summary>
        /// Opens the focused page in the upper grid. A page with bytes is first written to
        /// UserAppDataPath under its Nazwa, replacing any file of that name, and then started. A
        /// page without bytes has a path in Nazwa (from DodajZalacznik), which is started directly.
        /// </summary>
        private void MenubuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object row = ScanySeryjnegridView.GetFocusedRow(); 
            if (row != null)
            {
                if (row.GetType() == typeof(ZalacznikiOtrzymane))
                {
                    ZalacznikiOtrzymane zal = (ZalacznikiOtrzymane)row;
                    if (zal != null)
                    {
                        if (zal.Zalacznik != null)
                        {
                            string name = Application.UserAppDataPath + "\\" + zal.Nazwa;
                            File.WriteAllBytes(name, zal.Zalacznik);
                            if (File.Exists(Application.UserAppDataPath + "\\" + zal.Nazwa))
                            {
                                Process.Start(Application.UserAppDataPath + "\\" + zal.Nazwa);
                            }
                        }
                        else
                        {
                            Process.Start(zal.Nazwa);
                        }
                    }
                }
                if (row.GetType() == typeof(ZalacznikiWyslane))
                {
                    ZalacznikiWyslane zal = (ZalacznikiWyslane)row;
                    if (zal != null)
                    {
                        if (zal.Zalacznik != null)
                        {
                            string name = Application.UserAppDataPath + "\\" + zal.Nazwa;
                            File.WriteAllBytes(name, zal.Zalacznik);
                            if (File.Exists(Application.UserAppDataPath + "\\" + zal.Nazwa))
                            {
                                Process.Start(Application.UserAppDataPath + "\\" + zal.Nazwa);
                            }
                        }
                        else
                        {
                            Process.Start(zal.Nazwa);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs a focused page and a focused record, and otherwise shows an InfoException. The
        /// page's type decides the branch. A record of the other type fails the cast, and the catch
        /// shows that exception.
        /// </summary>
        private void PrzypiszButton1_Click(object sender, EventArgs e)
        {
           try
            {
                object ZalacznikRow = ScanySeryjnegridView.GetFocusedRow();
                if(ZalacznikRow==null)throw new InfoException("Brak skanowanego załącznika");

                object KorespondecjaRow = SkanyKorespondencjagridView.GetFocusedRow();
                if (KorespondecjaRow == null) throw new InfoException("Brak korespondencji");

                if (ZalacznikRow.GetType() == typeof(ZalacznikiOtrzymane))
                {
                    Otrzymana kor = (Otrzymana)KorespondecjaRow;
                    ZalacznikiOtrzymane zal = (ZalacznikiOtrzymane)ZalacznikRow;
                    // Adding to the record's entity set makes the page pending for insert with
                    // that record. It is also taken off the scan list, so it cannot be assigned
                    // twice.
                    kor.ZalacznikiOtrzymanes.Add(zal);
                    ListaZalOtrzymanych.Remove(zal);
                    // Zalaczniki feeds the "Zalaczniki" detail level of the lower grid. The child
                    // carries the page name, which OdlaczZalaczniksimpleButton_Click later matches
                    // against.
                    kor.Zalaczniki.Add(new ChildObject(kor.Zalaczniki, zal.Nazwa));
                    ScanygridControl.RefreshDataSource(); 
                    KorerspondencjagridControl.RefreshDataSource(); 
                    SkanyKorespondencjagridView.RefreshData();
                }               
                if (ZalacznikRow.GetType() == typeof(ZalacznikiWyslane))
                {
                    Wyslana kor = (Wyslana)KorespondecjaRow;
                    ZalacznikiWyslane zal = (ZalacznikiWyslane)ZalacznikRow;
                    kor.ZalacznikiWyslanes.Add(zal);
                    ListaZalWyslanych.Remove(zal);
                    ScanygridControl.RefreshDataSource();
                    kor.Zalaczniki.Add(new ChildObject(kor.Zalaczniki, zal.Nazwa));            
                    // This branch rebinds DataSource, while the Otrzymana branch refreshes the
                    // view instead. Both end with the lower grid redrawn.
                    KorerspondencjagridControl.DataSource = ListaWyslanych;
                    KorerspondencjagridControl.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Deletion is only queued on dc after a Yes answer. Together with the record, its
        /// ZmianyObiektow rows whose Obiekt equals the record's GUID are queued. The row leaves the
        /// grid at once, but the database changes only on Zapisz. Any exception, including one from
        /// having no focused row, is shown through ShowDialogInfo.
        /// </summary>
        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try 
            {
                object KorespondecjaRow = SkanyKorespondencjagridView.GetFocusedRow();
                if (KorespondecjaRow.GetType() == typeof(Otrzymana))
                {
                    Otrzymana sel = (Otrzymana)KorespondecjaRow;
                    if (sel != null)
                    {
                        if (MsgYesNo("Czy na pewno usunąć korespondencję ?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            dc.Otrzymanas.DeleteOnSubmit(sel);
                            var zmiany = dc.ZmianyObiektows.Where(w => w.Obiekt == sel.GUID.Value);
                            dc.ZmianyObiektows.DeleteAllOnSubmit(zmiany);
                            
                            ListaOtrzymanych.Remove(sel); 
                            KorerspondencjagridControl.RefreshDataSource();
                        }
                    }
                }
                if(KorespondecjaRow.GetType()==typeof(Wyslana))
                {
                    Wyslana sel = (Wyslana)KorespondecjaRow;
                    if (sel != null)
                    {
                        if (MsgYesNo("Czy na pewno usunąć korespondencję ?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            dc.Wyslanas.DeleteOnSubmit(sel);
                            var zmiany = dc.ZmianyObiektows.Where(w => w.Obiekt == sel.GUID.Value);
                            dc.ZmianyObiektows.DeleteAllOnSubmit(zmiany);
                            
                            ListaWyslanych.Remove(sel); 
                            KorerspondencjagridControl.RefreshDataSource();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Works only when the focused view is the detail level, meaning an attachment row under a
        /// record.
        /// </summary>
        private void OdlaczZalaczniksimpleButton_Click(object sender, EventArgs e)
        {
            if (KorerspondencjagridControl.FocusedView.IsDetailView == false)
            {
                MessageBox.Show("Zaznacz załącznik");
                return;
            }
            GridView view = (KorerspondencjagridControl.FocusedView as GridView);
            // The attachment is found by comparing Nazwa with ch.Zalacznik, and the first match is
            // taken. This relies on names being distinct within one record, which
            // DodajZalacznikSql's millisecond names give.
            ChildObject ch= view.GetRow(view.FocusedRowHandle) as ChildObject;
            if (ch != null)
            {
                if (TypcomboBoxEdit.Text == "Otrzymana")
                {
                    // GetFocusedRow on the master view returns the record that owns the focused
                    // attachment row. The branch is chosen by the type combo, which is locked
                    // after the first scan.
                    Otrzymana ot = (Otrzymana)SkanyKorespondencjagridView.GetFocusedRow();
                    if (ot != null)
                    {
                        ZalacznikiOtrzymane zal = ot.ZalacznikiOtrzymanes.Where(w => w.Nazwa == ch.Zalacznik).FirstOrDefault();
                        if (zal != null)
                        {
                            ot.ZalacznikiOtrzymanes.Remove(zal);
                            ot.Zalaczniki.Remove(ch);
                            // The page goes back to the scan list so it can be assigned to another
                            // record. ListaZalOtrzymanych must already exist, which a prior scan
                            // of this type ensures.
                            ListaZalOtrzymanych.Add(zal);
                            ScanygridControl.RefreshDataSource();
                            KorerspondencjagridControl.DataSource = ListaOtrzymanych;
                            KorerspondencjagridControl.RefreshDataSource();
                        }
                    }
                }
                if (TypcomboBoxEdit.Text == "Wysłana")
                {
                    Wyslana w = (Wyslana)SkanyKorespondencjagridView.GetFocusedRow();
                    if (w != null)
                    {
                        ZalacznikiWyslane zal = w.ZalacznikiWyslanes.Where(ww => ww.Nazwa == ch.Zalacznik).FirstOrDefault();
                        if (zal != null)
                        {
                            w.ZalacznikiWyslanes.Remove(zal);
                            w.Zalaczniki.Remove(ch);
                            ListaZalWyslanych.Add(zal);
                            ScanygridControl.RefreshDataSource();
                            KorerspondencjagridControl.DataSource = ListaWyslanych;
                            KorerspondencjagridControl.RefreshDataSource();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the main group control and the lower split panel to Helper.SkanowanieSeryjne. A
        /// new Helper is created on each click.
        /// </summary>
        private void PomocbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Helper hp = new Helper();
            hp.SkanowanieSeryjne(groupControl1, splitContainerControl1.Panel2); 
        }
    }
}

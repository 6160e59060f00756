/*
 * Edits a single equipment record in a form. The constructor wraps the passed record in ZasobClass
 * together with the logged-in operator, loads the dictionary lists, copies every record field into
 * the editors and then applies the operator's rights. Zapisz runs the reverse path: it copies the
 * editors back into the same record, saves through ZasobClass and then saves the attachments
 * against that record. The fields form's context menu has its built-in customize entry swapped for
 * two commands. One saves the current field layout and the other restores the default layout; both
 * are stored under the layout control's name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Sekretariat;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Słowniki;
using Sekretariat.Wydruki.Wyposazenie;
using System.IO;


namespace Sekretariat.Wyposazenie
{
    public partial class ZasobFRM : MojaForma, Base.IForm
    {
        /// <summary>
        /// Attachments panel for this record. Bindowanie adds it to the attachments tab, and Zapisz
        /// saves it after the record itself.
        /// </summary>
        Sekretariat.Base.ZalacznikiControl _zalacznikiControl;
        Main main;

        /// <summary>
        /// Set only by NumerspinEdit_EditValueChanged; Zapisz reads it to decide whether to
        /// renumber before saving.
        /// </summary>
        bool ZmianaNumeracji;

        /// <summary>
        /// Wraps the edited record and the operator; every read and write of record data in this
        /// form goes through it.
        /// </summary>
        ZasobClass _zasob;

        public ZasobFRM(Main main, Base.DataBase.Zasoby zasob)
        {
            InitializeComponent();

            this.main = main;

            // Captures the designer layout as the default before Bindowanie restores any saved
            // layout, so RestoreDefaultLayout later returns to the designer arrangement.
            ZasobylayoutControl.SetDefaultLayout();

            // Must be created before the attachments control and WczytajSłowniki, which both use
            // it.
            _zasob = new ZasobClass(zasob, main._login.Operator);

            _zalacznikiControl = new Base.ZalacznikiControl(_zasob.Zasob, main);


            // Loads the lookup's DataSource and ValueMember before Bindowanie sets
            // ZestawlookUpEdit.EditValue, so the set's name can be displayed.
            WczytajSłowniki();

            Bindowanie();
            Validacja();

            // Runs last so the rights checks override the enabled states set during binding.
            Prawa();
        }


        public void Prawa()
        {
            var rights = new Rights(main._login.Operator);


            // Id 0 is a new record, which can always be saved; only editing an existing record
            // needs the correction right.
            if (!rights.IsAvailable("[Z] Zasoby:Poprawianie") && this._zasob.Zasob.Id != 0) ZapiszsimpleButton.Enabled = false;


            // Right-click layout customization, including the save and restore commands, is
            // available only with the form-modelling right.
            ZasobylayoutControl.AllowCustomization = rights.IsAvailable("[Z] Zasoby:Modelowanie formatki");
        }

        public void Validacja()
        {
        }

        public void Bindowanie()
        {
            RestoreLayout();

            // For a new record the number is assigned on save. The number spinner and its label
            // stay hidden, as set in the designer.
            if (_zasob.Zasob.Id == 0)
            {
                LPtextEdit.Text = "(autonumeracja)";
                this.Text = "Nowy zasób";
            }
            else
            {
                this.Text = _zasob.Zasob.NumerPelny;

                LPtextEdit.Text = _zasob.Zasob.NumerPelny;
                NumerlabelControl.Visible = true;
                NumerspinEdit.Visible = true;

                // Setting the spinner fires NumerspinEdit_EditValueChanged. Because the value
                // equals the stored Numer, ZmianaNumeracji stays false.
                NumerspinEdit.Value = Convert.ToDecimal(_zasob.Zasob.Numer);
            }

            DatadateEdit.DateTime = _zasob.Zasob.Data.Value;

            // Zestaw 0 means the resource stands alone and has its own subject. If both an
            // employee and a contractor are set, the contractor is shown because it is written
            // second. A resource in a set shows the set's subject, and the subject buttons are
            // disabled.
            if (_zasob.Zasob.Zestaw == 0)
            {

                if (_zasob.Zasob.Pracownik != null) PodmiotmemoEdit.Text = _zasob.Pracownik.ToString();
                if (_zasob.Zasob.Kontrahent != null) PodmiotmemoEdit.Text = _zasob.Kontrahent.ToString();
            }
            else
            {
                MenuKontrahentbuttonEdit.Enabled = false;

                PodmiotmemoEdit.Text = _zasob.GetPodmiotZestaw();

            }

            NrEwidencyjnytextEdit.Text = _zasob.Zasob.NrEwidencyjny;
            NrSeryjnytextEdit.Text = _zasob.Zasob.NrSeryjny;

            NrKatalogowytextEdit1.Text = _zasob.Zasob.NrKatalogowy;

            NazwamemoEdit.Text = _zasob.Zasob.Nazwa;

            if (_zasob.Zasob.DataProdukcji != null)
                DataProdukcjidateEdit.DateTime = (DateTime)_zasob.Zasob.DataProdukcji;

            ProducenttextEdit.Text = _zasob.Zasob.Producent;

            GrupacomboBoxEdit.Text = _zasob.Zasob.Grupa;

            if (_zasob.Zasob.DataZakupu != null)
                DataZakupudateEdit.DateTime = (DateTime)_zasob.Zasob.DataZakupu;

            NrFakturytextEdit.Text = _zasob.Zasob.NumerFaktury;
            StatuscomboBoxEdit.Text = _zasob.Zasob.Status;
            TypcomboBoxEdit.Text = _zasob.Zasob.Typ;
            // A null flag is shown as unchecked.
            SrodekTrwalycheckEdit.Checked = _zasob.Zasob.SrodekTrwaly.GetValueOrDefault(false);

            // Null amounts leave the spinners at the designer value of 0.
            if (_zasob.Zasob.WartoscNetto != null) WartoscNettospinEdit.Value = (decimal)_zasob.Zasob.WartoscNetto;
            if (_zasob.Zasob.WartoscVat != null) WartoscVatspinEdit.Value = (decimal)_zasob.Zasob.WartoscVat;
            if (_zasob.Zasob.WartoscBrutto != null) WartoscBruttospinEdit.Value = (decimal)_zasob.Zasob.WartoscBrutto;

            if (_zasob.Zasob.DataLikwidacji != null) DataLikwidacjidateEdit.DateTime = (DateTime)_zasob.Zasob.DataLikwidacji;
            DokumentLikwidacjitextEdit.Text = _zasob.Zasob.DokumentLikwidacji;

            if (_zasob.Zasob.PrzyjetyNaStan != null)
                PrzyjetyNaStandateEdit.DateTime = (DateTime)_zasob.Zasob.PrzyjetyNaStan;

            UwagimemoEdit.Text = _zasob.Zasob.Uwagi;

            //załączniki
            if (_zalacznikiControl != null)
            {
                // Sized to the tab page once here; it is not docked.
                _zalacznikiControl.Width = ZalacznikixtraTabPage.Width;
                _zalacznikiControl.Height = ZalacznikixtraTabPage.Height;
                ZalacznikixtraTabPage.Controls.Add(_zalacznikiControl);
            }

            // Left unset for Zestaw 0, so the lookup shows its empty NullText.
            if (_zasob.Zasob.Zestaw != 0) ZestawlookUpEdit.EditValue = _zasob.Zasob.Zestaw;

            EANtextEdit.Text = _zasob.Zasob.Ean;

            // Both grids are bound directly to the wrapper's collections.
            ZmianygridControl.DataSource = _zasob.ListaZmian;
           
            HistoriagridControl.DataSource = _zasob.Historia;
            

        }


        public void Zapisz()
        {
            // Renumbering runs before any field is copied and before Save.
            if (ZmianaNumeracji) _zasob.ZmianaNumeracji(Convert.ToInt32(NumerspinEdit.Value));

            _zasob.Zasob.Data = DatadateEdit.DateTime;

            _zasob.Zasob.NrEwidencyjny = NrEwidencyjnytextEdit.Text;
            _zasob.Zasob.NrSeryjny = NrSeryjnytextEdit.Text;
            _zasob.Zasob.NrKatalogowy = NrKatalogowytextEdit1.Text;
            _zasob.Zasob.Nazwa = NazwamemoEdit.Text;

            // Dates are written only when the editor holds a value; a cleared editor leaves the
            // record's current date unchanged.
            if(DataProdukcjidateEdit.EditValue != null) _zasob.Zasob.DataProdukcji = DataProdukcjidateEdit.DateTime;

            _zasob.Zasob.Producent = ProducenttextEdit.Text;

            _zasob.Zasob.Grupa = GrupacomboBoxEdit.Text;

            if (DataZakupudateEdit.EditValue != null) _zasob.Zasob.DataZakupu = DataZakupudateEdit.DateTime;

            _zasob.Zasob.NumerFaktury = NrFakturytextEdit.Text;
            _zasob.Zasob.Status = StatuscomboBoxEdit.Text;
            _zasob.Zasob.Typ = TypcomboBoxEdit.Text;
            _zasob.Zasob.SrodekTrwaly = SrodekTrwalycheckEdit.Checked;

            // Spinners always hold a number, so amounts are saved as 0 when untouched and never as
            // null.
            _zasob.Zasob.WartoscNetto = WartoscNettospinEdit.Value;
            _zasob.Zasob.WartoscVat = WartoscVatspinEdit.Value;
            _zasob.Zasob.WartoscBrutto = WartoscBruttospinEdit.Value;

            if (DataLikwidacjidateEdit.EditValue != null) _zasob.Zasob.DataLikwidacji = DataLikwidacjidateEdit.DateTime;
            _zasob.Zasob.DokumentLikwidacji = DokumentLikwidacjitextEdit.Text;

            if (PrzyjetyNaStandateEdit.EditValue != null) _zasob.Zasob.PrzyjetyNaStan = PrzyjetyNaStandateEdit.DateTime;

            _zasob.Zasob.Uwagi = UwagimemoEdit.Text;

            // When the lookup has a value, its Id is written, e.g. 5 gives Zestaw 5. A null lookup
            // leaves Zestaw as it was.
            if (ZestawlookUpEdit.EditValue != null)
            {
                int z = Convert.ToInt32(ZestawlookUpEdit.EditValue);

                if (z != 0) _zasob.Zasob.Zestaw = z;
                else _zasob.Zasob.Zestaw = 0;
            }

            _zasob.Zasob.Ean = EANtextEdit.Text;

            // The record is saved first, and the same record object is then passed to the
            // attachments control.
            _zasob.Save();

            _zalacznikiControl.Zapisz(_zasob.Zasob);
        }


        /// <summary>
        /// Updates the wrapper and the read-only subject box together.
        /// </summary>
        public void AddPracownik(Base.DataBase.Operatorzy pracownik)
        {
            _zasob.AddPracownik(pracownik);
            PodmiotmemoEdit.Text = pracownik.ToString();
        }

        public void AddKontrahent(Base.DataBase.Kontrahenci kontrahent)
        {
            _zasob.AddKontrahent(kontrahent);
            PodmiotmemoEdit.Text = kontrahent.ToString();
        }


        private void RestoreLayout()
        {
            // A null stream means no layout was saved under this name, so the default layout
            // stays.
            MemoryStream stream = Sekretariat.Base.FormularzeClass.GetForm1(ZasobylayoutControl.Name);
            if (stream != null) ZasobylayoutControl.RestoreLayoutFromStream(stream);
        }


        private void WczytajSłowniki()
        {

            GrupacomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(Sekretariat.Base.Enum.Slowniki.SlownikTyp.WyposazenieGrupy));
            StatuscomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(Sekretariat.Base.Enum.Slowniki.SlownikTyp.WyposazenieStatusy));
            TypcomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(Sekretariat.Base.Enum.Slowniki.SlownikTyp.WyposazenieTypy));

            // ValueMember "Id" makes EditValue the chosen resource's Id, which is the integer
            // Zapisz writes to Zestaw.
            ZestawlookUpEdit.Properties.DataSource = _zasob.GetZasobyDoZestawu();
            ZestawlookUpEdit.Properties.ValueMember = "Id";

        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NumerspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            int np = Convert.ToInt32(NumerspinEdit.Value);

            // Returning the spinner to the original number clears the flag again, so no
            // renumbering happens.
            if (np != _zasob.Zasob.Numer) ZmianaNumeracji = true;
            else ZmianaNumeracji = false;
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The form saves only when validation passes and the error provider holds no
                // errors; otherwise it stays open.
                if (dxValidationProvider1.Validate() && !dxErrorProvider1.HasErrors)
                {
                    Zapisz();

                    // Refreshes the resource list through its static delegate only when one is
                    // assigned.
                    if (ListaZasobowFRM.Odswiez != null) ListaZasobowFRM.Odswiez();

                    Close();
                }
            }
            catch (Exception ex) { ShowDialogInfo(ex); }

        }


        #region ColumnsChooser

        private void layoutControl1_PopupMenuShowing(object sender, DevExpress.XtraLayout.PopupMenuShowingEventArgs e)
        {
            try
            {
                // Finds the built-in customize entry by its localized caption, so the match works
                // in whatever UI language is active.
                string text = DevExpress.XtraLayout.Localization.LayoutLocalizer.Active.GetLocalizedString(DevExpress.XtraLayout.Localization.LayoutStringId.CustomizeText);

                DevExpress.Utils.Menu.DXMenuItem menuDelete = null;


                foreach (DevExpress.Utils.Menu.DXMenuItem item in e.Menu.Items)
                {
                    if (item.Caption == text)
                    {
                        menuDelete = item;
                        break;
                    }
                }


                e.Menu.Items.Remove(menuDelete);


                //save
                DevExpress.Utils.Menu.DXMenuItem i = new DevExpress.Utils.Menu.DXMenuItem("&Zapisz układ", new EventHandler(SaveLayout));
                i.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
                i.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);

                e.Menu.Items.Add(i);

                //restore
                DevExpress.Utils.Menu.DXMenuItem r = new DevExpress.Utils.Menu.DXMenuItem("&Przywróć ustawienia domyślne", new EventHandler(RestoreLayout));
                r.ImageOptions.ImageUri.Uri = "icon%20builder/actions_reload";
                r.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);

                e.Menu.Items.Add(r);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void SaveLayout(Object sender, EventArgs e)
        {
            try
            {
                MemoryStream stream = new MemoryStream();

                ZasobylayoutControl.SaveLayoutToStream(stream);

                // Stored under the layout control's name, the same key that RestoreLayout() reads
                // and ResetForm1 clears.
                Sekretariat.Base.FormularzeClass.SaveForm1(ZasobylayoutControl.Name, stream);

                MsgInfo("Zapisano");
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void RestoreLayout(Object sender, EventArgs e)
        {
            try
            {
                if (MsgYesNo("Czy na pewno przywrócić ustawienia domyślne?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Clears the stored layout, then reverts to the layout captured by
                    // SetDefaultLayout in the constructor.
                    Sekretariat.Base.FormularzeClass.ResetForm1(ZasobylayoutControl.Name);
                    ZasobylayoutControl.RestoreDefaultLayout();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #endregion



        private void MenuKontrahentbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The case labels must match the button captions set in the designer: "Kontrahent",
            // "Pracownik" and "Usuń".
            switch (e.Button.Caption)
            {
                case "Kontrahent":

                    // Opens the contractor list as a non-modal MDI child and passes this form, so
                    // the choice arrives later.
                    var l = new ListaKontrahentowFRM(main, this);
                    l.MdiParent = main;
                    l.Show();

                    break;

                case "Pracownik":

                    var p = new Administracja.PracownicyFRM(this, main);
                    p.MdiParent = main;
                    p.Show();

                    break;

                case "Usuń":
                    _zasob.UsunPodmiot();
                    PodmiotmemoEdit.Text = "";
                    break;
            }


            // Refreshes the history grid after any of the buttons.
            HistoriagridControl.RefreshDataSource();

        }


        #region Wydruki

        private void ProtokolZasobubarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<ZasobItem> zasoby = new List<ZasobItem>();
                // The report takes a list, so the single record is cast to ZasobItem and wrapped
                // in a one-item list.
                zasoby.Add((ZasobItem)_zasob.Zasob);

                // The protocol also receives the license stamp and the operator's display name.
                var protokol = new ProtokolSrodkaReport(main._licencja.Pieczatka, main._login.Operator.ToString(), zasoby);

                protokol.ShowPreview();
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }


        private void EtykietabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<ZasobItem> zasoby = new List<ZasobItem>();
                zasoby.Add((ZasobItem)_zasob.Zasob);


                // Uses the same one-item list as the protocol, but takes no stamp or operator.
                var etykieta = new EtykietaReport(zasoby);

                etykieta.ShowPreview();
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        #endregion

        
    }
}

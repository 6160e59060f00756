/*
 * Lists workflow documents for a date range and a description status, and lets the user open,
 * delete, archive or print the metadata of the rows picked in the grid, or start a new document
 * from a definition chosen in the left navigation bar. The constructor builds the helper that
 * loads data, fills the navigation bar with document groups and their definitions, sets the
 * default month range, applies the operator's saved grid layout and then loads the list. Every
 * reload goes through WczytajListe: it runs on a change of either date or the status, on F5, after
 * construction and when the static Odswiez delegate is invoked. The grid is always rebound to the
 * helper's View after a load or a delete.
 */
using DevExpress.XtraBars;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout;
using System.Collections.Generic;


namespace Sekretariat.WorkFlow
{
    public partial class ListaDokumentowFRM : MojaForma, IForm
    {
        /// <summary>
        /// Parameterless callback type used to reload the list from outside the form.
        /// </summary>
        public delegate void OdswiezListe();
        private Main main;
        private ListaDokumentowClass _listaDokumentow;

        /// <summary>
        /// Public and static, so it can be invoked without a reference to the form; each new
        /// instance overwrites it, so it reloads the most recently constructed list.
        /// </summary>
        public static OdswiezListe Odswiez;

        public ListaDokumentowFRM(Main main)
        {
            InitializeComponent();
            this.main = main;

            Odswiez = WczytajListe;
            // Must be created before CreateControls, which reads groups and definitions from it
            // and sets the dates, raising EditValueChanged and so WczytajListe.
            _listaDokumentow = new ListaDokumentowClass(main.Pracownik);

            CreateControls();

            WygladListy();
            Prawa();
            Validacja();
            Bindowanie();
        }

        protected override void OnShown(EventArgs e)
        {
            // Runs on Shown, when the split panels have their final sizes.
            DopasujDoPaneli();
            base.OnShown(e);
        }

        private void DopasujDoPaneli()
        {
            // How far the grid's right edge sticks out past Panel2; e.g. grid Right 961 in a panel
            // 900 wide gives 61, so the grid shrinks to 900 and the three right-anchored controls
            // move 61 to the left. The guards keep the grid width positive and the filter checkbox
            // from going past the left edge.
            int dPrawo = gridControl.Right - splitContainerControl1.Panel2.ClientSize.Width;
            if (dPrawo > 0 && gridControl.Width - dPrawo > 0 && FiltrcheckEdit.Left - dPrawo >= 0)
            {
                gridControl.Width -= dPrawo;
                FitrPelnotekstowysimpleButton.Left -= dPrawo;
                GrupowaniecheckEdit.Left -= dPrawo;
                FiltrcheckEdit.Left -= dPrawo;
            }

            var panelLewy = splitContainerControl1.Panel1;
            // The nav bar is shortened only when it overflows the left panel, down to the space
            // below its top.
            int dDol = panelLewy.ClientSize.Height - navBarControl.Top;
            if (navBarControl.Bottom > panelLewy.ClientSize.Height && dDol > 0)
                navBarControl.Height = dDol;
        }

        #region FormatystyListy
        /// <summary>
        /// Wygląd listy
        /// </summary>
        public void WygladListy()
        {
            try
            {
                // Forces the grid to create its columns before the organizer applies the
                // operator's layout to them.
                gridControl.ForceInitialize();
                OrganizatorListy.Organizator(DokumentyWorkflowgridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion

        #region Controls

        private void CreateControls()
        {
            // Removes the designer's placeholder group before building the real ones.
            navBarControl.Groups.Clear();
            navBarControl.Items.Clear();


            DevExpress.Utils.Svg.SvgImage svgImageDokument = DevExpress.Images.ImageResourceCache.Default.GetSvgImage("svgimages/business%20objects/bo_document.svg");
            DevExpress.Utils.Svg.SvgImage svgImageItem = DevExpress.Images.ImageResourceCache.Default.GetSvgImage("svgimages/icon%20builder/actions_add.svg");

            // One group per document group; its Name holds the group Id as text so definitions can
            // be matched to it by name below.
            foreach (Slowniki item in _listaDokumentow.GetGrupyDokumentow())
            {
                var group = new DevExpress.XtraNavBar.NavBarGroup();

                group.Caption = item.Nazwa;
                group.ImageOptions.SvgImage = svgImageDokument;
                group.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
                group.Name = item.Id.ToString();
                group.Tag = item;

                navBarControl.Groups.Add(group);
            }

            #region Pozostałe modyle
            // Catch-all group for definitions whose group is not found.
            var grupa0 = new DevExpress.XtraNavBar.NavBarGroup();
            grupa0.Caption = "Pozostałe";
            grupa0.ImageOptions.SvgImage = svgImageDokument;
            grupa0.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            grupa0.Name = "0";
            navBarControl.Groups.Add(grupa0);


            #endregion

            foreach (DefinicjeDokumentow definicja in _listaDokumentow.GetDefinicjeDokumentow())
            {
                var item = new DevExpress.XtraNavBar.NavBarItem();
                item.Caption = definicja.Nazwa;
                item.Name = definicja.Nazwa;
                item.Tag = definicja;
                item.ImageOptions.SvgImage = svgImageItem;
                item.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);

                // A null Grupa becomes "0"; when the name lookup yields null the definition goes
                // to grupa0.
                var group = navBarControl.Groups[definicja.Grupa.GetValueOrDefault(0).ToString()] ?? grupa0;
                group.ItemLinks.Add(item);
            }

            // Default range is the current month, first to last day.
            FromTo dataBiezcaMies = new FromTo(FromTo.PierwszyDzienMiesiaca(DateTime.Now), FromTo.OstatniDzienMiesiaca(DateTime.Now));

            OkresOddateEdit.DateTime = dataBiezcaMies.From;
            OkresDodateEdit.DateTime = dataBiezcaMies.To;
        }

        #endregion

        #region Prawa
        /// <summary>
        /// Sprawdzanie praw operatora
        /// </summary>
        public void Prawa()
        {
            // The archive button is shown only with an archive licence.
            if (!main._licencja.LicencjaArchiwum)
            {
                ArchiwizacjaDokumentowsimpleButton.Visible = false;
            }
        }
        #endregion

        #region Validacja
        public void Validacja()
        {

        }
        #endregion

        #region Bindowanie

        public void WczytajListe()
        {
            // Only the date parts are compared; while From is later than To nothing is loaded and
            // the grid keeps its previous rows.
            if (OkresOddateEdit.DateTime.Date <= OkresDodateEdit.DateTime.Date)
            {
                // The status passed is the radio's EditValue: "DoOpisania", "Opisane" or
                // "Wszystkie".
                _listaDokumentow.WczytajDokumenty(new FromTo(OkresOddateEdit.DateTime.Date, OkresDodateEdit.DateTime.Date), StatusDokumentowradioGroup.EditValue.ToString());
                gridControl.DataSource = _listaDokumentow.View;
            }
        }

        /// <summary>
        /// Bindowanie obiektu
        /// </summary>
        public void Bindowanie()
        {
            WczytajListe();
        }

        public void Zapisz()
        {
        }
        #endregion

        #region EventHandlers

        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DokumentyWorkflowgridView.OptionsView.ShowGroupPanel = GrupowaniecheckEdit.Checked;
        }

        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DokumentyWorkflowgridView.OptionsView.ShowAutoFilterRow = FiltrcheckEdit.Checked;
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new OrganizatorListyFRM(DokumentyWorkflowgridView, main);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void EdycjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the focused row only, even when several rows are selected.
                DokumentData dok = DokumentyWorkflowgridView.GetFocusedRow() as DokumentData;


                if (dok != null)
                {
                    var frm = new DokumentFRM(main, dok);
                    frm.MdiParent = main;

                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DokumentData dok = DokumentyWorkflowgridView.GetFocusedRow() as DokumentData;
                if (dok != null)
                {
                    if (MsgYesNo(string.Format("Czy na pewno usunąć dokument {0} ?", dok.NumerPelny)) == DialogResult.Yes)
                    {
                        // A workflow administrator (null counts as not) may delete any document;
                        // others only when the document can still be described, otherwise the
                        // InfoException is shown through the catch below.
                        if (main._login.Operator.WorkFlowAdministrator.GetValueOrDefault(false))
                            _listaDokumentow.DeleteDokument(dok);
                        else
                        {
                            var d = new DokumentClass(main.Pracownik, dok);
                            if (d.MoznaOpisywac)
                                _listaDokumentow.DeleteDokument(dok);
                            else
                                throw new InfoException("Brak praw do ususnięcia dokumentu. Dokument w obiegu.");
                        }

                        // The data source is refreshed and then rebound to the helper's current
                        // View after the delete.
                        gridControl.RefreshDataSource();
                        gridControl.DataSource = _listaDokumentow.View;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OkresOddateEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                WczytajListe();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OkresDodateEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                WczytajListe();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }


        private void StatusDokumentowradioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                WczytajListe();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Double-click takes the same path as the Edit button.
        /// </summary>
        private void DokumentyWorkflowgridView_DoubleClick(object sender, EventArgs e)
        {
            EdycjasimpleButton_Click(sender, e);
        }

        #endregion

        private void navBarControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // Tag holds the DefinicjeDokumentow set in CreateControls; group headers and other
                // links without one are ignored.
                var def = e.Link.Item.Tag as DefinicjeDokumentow;
                if (def != null)
                {
                    // Opens a new document form for the chosen definition as an MDI child of main.
                    var frm = new DokumentFRM(main, def);
                    frm.MdiParent = main;

                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the splitter aligned with the navigation bar's width.
            splitContainerControl1.SplitterPosition = navBarControl.Size.Width;
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // Base handling runs first; F5 then reloads and Ctrl+F opens the grid's find panel,
            // matching the caption of the full-text filter button.
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5)
                WczytajListe();

            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                DokumentyWorkflowgridView.ShowFindPanel();
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            // Toggles the find panel on each click.
            if (DokumentyWorkflowgridView.IsFindPanelVisible)
                DokumentyWorkflowgridView.HideFindPanel();
            else
                DokumentyWorkflowgridView.ShowFindPanel();
        }

        private void ArchiwizacjaDokumentowsimpleButton_Click(object sender, EventArgs e)
        {
            GC.Collect();
            try
            {
                List<DokumentData> dokumenty = new List<DokumentData>();
                // Collects the selected rows, skipping any whose ArchiwizacjaTyp is already set.
                int[] r = DokumentyWorkflowgridView.GetSelectedRows();

                foreach (int item in r)
                {
                    DokumentData d = DokumentyWorkflowgridView.GetRow(item) as DokumentData;

                    if (d != null && d.ArchiwizacjaTyp == null)
                        dokumenty.Add(d);
                }

                // With no unarchived document selected the user gets an info message instead of
                // the dialog.
                if (dokumenty.Count == 0)
                    throw new InfoException("Brak dokumentów do archiwizacji.");

                var frm = new ArchiwizujFRM(main, dokumenty);
                frm.StartPosition = FormStartPosition.CenterParent;
                // Modal, so the list stays blocked until archiving is closed.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void MetrykaDokumentubarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DokumentData dok = DokumentyWorkflowgridView.GetFocusedRow() as DokumentData;
                if (dok != null)
                {
                    DokumentClass d = new DokumentClass(main.Pracownik, dok);
                    // The report takes a list, so the single focused document is wrapped in one.
                    List<DokumentClass> dk = new List<DokumentClass>();
                    dk.Add(d);
                    Sekretariat.Wydruki.WorkFlow.MetrykaDokumentuXtraReport metryka = new Wydruki.WorkFlow.MetrykaDokumentuXtraReport(dk);
                    metryka.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
    }
}

/*
 * Edits the look of a grid view or pivot control passed to the constructor and stores that layout
 * per operator in the database. The constructor keeps whichever of grid or pivot matches the
 * control's exact type, using its Name as the key. It then fills the style list, the settings
 * property grid, the operator checklist and the column lookup. Most handlers change the live
 * control at once. Zapisz serializes the full layout into one stream and writes the same bytes
 * into a UstawieniaList row for each checked operator, while the reset button deletes those rows.
 * One data context, created in the constructor, serves every query and submit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sekretariat.Base.DataBase;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using Sekretariat;
using Sekretariat.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.DXErrorProvider;




namespace Sekretariat.Base
{
    public partial class OrganizatorListyFRM : MojaForma
    {
        GridView grid;
        PivotGridControl pivot;
        String _nazwa;
        private Operatorzy Operator;
        private XtraPropertyGrid propertyGridColumns;
        private BazaDataContext dc;
        XAppearances xapp = new XAppearances();
        /// <summary>
        /// Only an exact GridView or PivotGridControl type is matched: a derived type or any other
        /// object leaves grid, pivot and _nazwa null, and a null Control throws at GetType.
        /// </summary>
        public OrganizatorListyFRM(Object Control,Sekretariat.Main main)
        {
            InitializeComponent();
            if (Control.GetType() == typeof(GridView))
            {
                grid = (GridView)Control;
                _nazwa = grid.Name;
            }
            if (Control.GetType() == typeof(PivotGridControl))
            {
                pivot = (PivotGridControl)Control;
                _nazwa = pivot.Name;
            }
            // The context and operator must be set before the init calls below, because
            // AddPracownicy queries dc and reads Operator.
            dc = new BazaDataContext();
            this.Operator = main._login.Operator;
            InitStyles();
            AddPracownicy();
            WczytajKolumny();
        }
        private void InitStyles()
        {
            // The designer's fixed style names are cleared, and the list is refilled from the
            // scheme names xapp reports.
            StylelistBoxControl.Items.Clear();
            StylelistBoxControl.Items.AddRange(xapp.FormatNames);
            // This property grid is bound to the whole control, so edits on the Ustawienia tab
            // apply to the live grid or pivot immediately.
            XtraPropertyGrid PropertyUstawienia = new XtraPropertyGrid();
            if(grid!=null)
            {
                PropertyUstawienia.PropertyGrid.SelectedObject = grid;
                // Setting Checked can raise CheckedChanged, but that handler writes the same value
                // back, so nothing changes.
                PodsumowanieFootercheckEdit.Checked = grid.OptionsView.ShowFooter;
            }
            if(pivot!=null)
            {
                PropertyUstawienia.PropertyGrid.SelectedObject = pivot;
                PodsumowanieFootercheckEdit.Checked = pivot.OptionsView.ShowRowTotals;
            }
            PropertyUstawienia.Dock = DockStyle.Fill;
            UstawieniaxtraTabPage.Controls.Add(PropertyUstawienia);
        }
        private void WczytajKolumny()
        {
            // The lookup lists grid columns or pivot fields, using FieldName both as the key and
            // as the displayed text.
            if(grid!=null)
                KolumnylookUpEdit.Properties.DataSource = grid.Columns;
            if(pivot!=null)
                KolumnylookUpEdit.Properties.DataSource = pivot.Fields;
            KolumnylookUpEdit.Properties.ValueMember = "FieldName";
            KolumnylookUpEdit.Properties.DisplayMember = "FieldName";
            AddPropertyGrid();
        }
        /// <summary>
        /// Places an empty property grid so the Kolumny tab has one before any column is chosen;
        /// the string overload removes and replaces it.
        /// </summary>
        private void AddPropertyGrid()
        {
            propertyGridColumns = new XtraPropertyGrid();
            propertyGridColumns.Size = new System.Drawing.Size(180, 370);
            propertyGridColumns.Location = new System.Drawing.Point(7, 58);
            KlumnyxtraTabPage.Controls.Add(propertyGridColumns);
        }
        /// <summary>
        /// Rebuilds the column property grid from scratch for each change of column or option. Its
        /// size follows the tab: a 236x443 page gives 216x368. Text other than "Wygląd" or
        /// "Sumowanie" leaves the new grid empty.
        /// </summary>
        private void AddPropertyGrid(String Opcja)
        {
            KlumnyxtraTabPage.Controls.Remove(propertyGridColumns);
            propertyGridColumns = new XtraPropertyGrid();
            propertyGridColumns.Size = new System.Drawing.Size(KlumnyxtraTabPage.Width-20, KlumnyxtraTabPage.Height - 75);
            propertyGridColumns.Location = new System.Drawing.Point(7, 58);
            propertyGridColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            switch (Opcja)
            {

                case "Wygląd":
                    if (grid != null)
                    {
                        // For grids, Wygląd shows the whole GridColumn; for pivots, it shows only
                        // the field's Appearance. Sumowanie below is the reverse: the grid's
                        // SummaryItem, but the whole pivot field.
                        GridColumn col = (GridColumn)KolumnylookUpEdit.GetSelectedDataRow();
                        propertyGridColumns.PropertyGrid.SelectedObject = col; 
                    }
                    if (pivot != null)
                    {
                        PivotGridField col = (PivotGridField)KolumnylookUpEdit.GetSelectedDataRow();
                        if (col != null)
                            propertyGridColumns.PropertyGrid.SelectedObject = col.Appearance; 
                    }
                    break;
                case "Sumowanie":
                    if (grid != null)
                    {
                        GridColumn col = (GridColumn)KolumnylookUpEdit.GetSelectedDataRow();
                        if (col != null)
                            propertyGridColumns.PropertyGrid.SelectedObject = col.SummaryItem;
                    }
                    if (pivot != null)
                    {
                        PivotGridField col = (PivotGridField)KolumnylookUpEdit.GetSelectedDataRow();
                        if (col != null)
                            propertyGridColumns.PropertyGrid.SelectedObject = col;
                    }
                    break;

            }
            propertyGridColumns.Refresh();
            KlumnyxtraTabPage.Controls.Add(propertyGridColumns);
        }
        /// <summary>
        /// An operator who handles the secretariat sees every operator, with only themself
        /// pre-checked. Any other operator sees just their own entry, checked, so saves and resets
        /// apply only to them.
        /// </summary>
        private void AddPracownicy()
        {
            PracownicycheckedListBoxControl.Items.Clear();
            if (Operator.ObslugujeSekretariat==true)
            {
                foreach (Operatorzy prc in dc.Operatorzies.ToList())
                {
                    if (prc.ID == this.Operator.ID)
                        PracownicycheckedListBoxControl.Items.Add(prc, prc.Kod, CheckState.Checked, true);
                    else
                        PracownicycheckedListBoxControl.Items.Add(prc, prc.Kod, CheckState.Unchecked, true);
                }
            }
            else
            {
                PracownicycheckedListBoxControl.Items.Add(Operator, Operator.Kod, CheckState.Checked, true);
            }
        }

        /// <summary>
        /// The layout is serialized once, and the same bytes are copied into the row of every
        /// checked operator.
        /// </summary>
        private void ZapiszUstawienia()
        {
            MemoryStream Layout = new MemoryStream();
            if(grid != null)
            {
                // These flags make the saved stream include columns, appearance, data settings and
                // format rules, so a reload restores the full state.
                grid.OptionsLayout.Columns.AddNewColumns = true;
                grid.OptionsLayout.Columns.StoreLayout = true;
                grid.OptionsLayout.Columns.StoreAllOptions = true;
                grid.OptionsLayout.Columns.StoreAppearance = true;
                grid.OptionsLayout.StoreAllOptions = true;
                grid.OptionsLayout.StoreAppearance = true;
                grid.OptionsLayout.StoreDataSettings = true;
                grid.OptionsLayout.StoreFormatRules = true;
                grid.SaveLayoutToStream(Layout, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
            if(pivot != null)
            {
                pivot.OptionsLayout.Columns.StoreAllOptions = true;
                pivot.OptionsLayout.Columns.StoreAppearance = true;
                pivot.OptionsLayout.StoreAllOptions = true;
                pivot.OptionsLayout.StoreAppearance = true;
                Layout.Position = 0;
                pivot.SaveLayoutToStream(Layout, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        
            foreach (CheckedListBoxItem prc in PracownicycheckedListBoxControl.Items)
            {
                if (prc.CheckState == CheckState.Checked)
                {
                    // Rows are keyed by operator ID and _nazwa: an existing row is overwritten and
                    // a missing one is inserted. With no operator checked, SubmitChanges has
                    // nothing to write.
                    UstawieniaList list = dc.UstawieniaLists.Where(w => w.Operator == ((Operatorzy)prc.Value).ID && w.GridView == _nazwa).FirstOrDefault();
                    if (list == null)
                    {
                        list = new UstawieniaList();
                        list.Operator = ((Operatorzy)prc.Value).ID;
                        list.GridView = _nazwa;
                        dc.UstawieniaLists.InsertOnSubmit(list);
                    }
                    // ToArray copies the whole buffer whatever the stream position, so each row
                    // gets the complete layout.
                    list.Layout = Layout.ToArray();
                }
            }
            dc.SubmitChanges();
        }

        /// <summary>
        /// Only the stored rows of checked operators are deleted; the live control keeps its
        /// current look until it is reloaded elsewhere.
        /// </summary>
        private void ResetujUstawienia()
        {
            foreach (CheckedListBoxItem prc in PracownicycheckedListBoxControl.Items)
            {
                if (prc.CheckState == CheckState.Checked)
                {
                    UstawieniaList list = dc.UstawieniaLists.Where(w => w.Operator == ((Operatorzy)prc.Value).ID && w.GridView == _nazwa).FirstOrDefault();
                    if (list != null)
                        dc.UstawieniaLists.DeleteOnSubmit(list);
                }
            }
            dc.SubmitChanges();
        }
        private void StylelistBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, as when the selection is cleared, is skipped rather than
            // passed to LoadScheme.
            if (StylelistBoxControl.SelectedValue != null)
                xapp.LoadScheme(StylelistBoxControl.SelectedValue.ToString(), grid);
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            // The form closes only after the save succeeds; if it throws, the form stays open and
            // the error is shown, so the user can retry.
            try
            {
                ZapiszUstawienia();
                this.Close();
            }
            catch(Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Fits the widths of grid columns or pivot fields to their content on the live
            // control.
            if (grid != null)
                grid.BestFitColumns();
            if (pivot != null)
                pivot.BestFit();

        }

        private void KolumnylookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The column lookup and the option combo both rebuild the panel from the combo's
            // current text, so changing either shows the matching object.
            AddPropertyGrid(OpcjeKolumncomboBoxEdit.Text);
        }

        private void PodsumowanieFootercheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (grid != null)
                grid.OptionsView.ShowFooter = PodsumowanieFootercheckEdit.Checked;
            if (pivot != null)
                pivot.OptionsView.ShowRowTotals = PodsumowanieFootercheckEdit.Checked;
        }

        private void OpcjeKolumncomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            AddPropertyGrid(OpcjeKolumncomboBoxEdit.Text);
        }

        private void DomyslneUstawieniasimpleButton_Click(object sender, EventArgs e)
        {
            // Deletion asks for confirmation first, because it removes stored layouts for every
            // checked operator at once.
            if (MsgYesNo("Czy na pewno usunąć informację o wyglądzie listy") == DialogResult.Yes)
            {
                ResetujUstawienia();
            }
        }

        private void FormatowanieWarunkowesimpleButton_Click(object sender, EventArgs e)
        {
            if (grid!=null)
            {
            }
        }

        private void DodajKolimnesimpleButton_Click(object sender, EventArgs e)
        {
            if (grid != null)
            {
                // BeginUpdate and EndUpdate batch the column insert into one redraw. The new
                // column is bound to field "Id", and with five existing columns its requested
                // VisibleIndex is 6.
                grid.BeginUpdate();
                DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn1.Name = "Nowa kolumna";
                gridColumn1.Caption = "Nowa kolumna";
                gridColumn1.FieldName = "Id";
                gridColumn1.Visible = true;
                gridColumn1.VisibleIndex = grid.Columns.Count+1;
                grid.Columns.Add(gridColumn1);
                grid.EndUpdate();
            }
        }

        private void ZaznaczWszystkosimpleButton_Click(object sender, EventArgs e)
        {
            // Checking or unchecking all sets which operators the save and reset loops act on.
            PracownicycheckedListBoxControl.CheckAll();
        }

        private void OdznaczWszytskosimpleButton_Click(object sender, EventArgs e)
        {
            PracownicycheckedListBoxControl.UnCheckAll();
        }


    }
}

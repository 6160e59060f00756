/*
 * Lets a user pick any table mapped in the LINQ to SQL data context, view its rows in a grid and
 * save edits made there. The constructor creates one data context for the form's lifetime and
 * fills the combo box with mapped table names sorted alphabetically. Choosing a name binds that
 * table to the grid, and the save button submits whatever that same context is tracking. Load and
 * save errors are shown in a dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sekretariat.Base.DataBase;
using System.Data.Linq.Mapping;

namespace Sekretariat.Administracja
{
    public partial class PodgladTablicFRM : MojaForma
    {
        /// <summary>
        /// Shared by loading and saving, so SubmitChanges persists only edits to rows fetched
        /// through this instance.
        /// </summary>
        private BazaDataContext dc;
        public PodgladTablicFRM()
        {
            InitializeComponent();
            dc = new BazaDataContext();
            DataBinding();
        }        
        private void DataBinding()
        {
            TablicacomboBoxEdit.Properties.Items.Clear();
            IEnumerable<MetaTable> result = dc.Mapping.GetTables().OrderBy(o => o.TableName);
            foreach (MetaTable r in result)
            {
                TablicacomboBoxEdit.Properties.Items.Add(r.TableName);
            }
        }
        private void LoadData()
        {
            MetaTable Tablica = null;
            // Matches by exact name; if none matches, the grid keeps its previous data.
            foreach (MetaTable r in dc.Mapping.GetTables())
            {
                if (r.TableName == TablicacomboBoxEdit.Text)
                {
                    Tablica = r;
                }
            }
            if (Tablica != null)
            {
                Type tableType = Tablica.RowType.Type;
                DatagridControl.DataSource = null;
                DatagridControl.DataSource = dc.GetTable(tableType);
                // Columns are regenerated because each table binds a different row type.
                DatagridControl.MainView.PopulateColumns();
                DatagridControl.RefreshDataSource();
                DatagridView.BestFitColumns();
            }
        }
        private void TablicacomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                dc.SubmitChanges();
                MsgInfo("Zapisano");
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
    }
}

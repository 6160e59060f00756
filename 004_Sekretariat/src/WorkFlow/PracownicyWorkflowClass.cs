/*
 * Turns the inherited employee list form into a multi-row picker. The constructor switches the
 * grid to checkbox selection, and the overridden assign button collects the checked rows, hands
 * them to the owning document form, then closes. An empty selection raises an InfoException, which
 * the button's catch block shows to the user.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sekretariat.WorkFlow
{
    public class PracownicyWorkflowClass : PracownicyFRM
    {
        private DokumentFRM dokument;

        /// <summary>
        /// Rebuilt from the grid's current selection on every read, so the button handler gets a
        /// fresh list each time. Rows whose GetRow result is null are dropped; for example, three
        /// selected handles with one null row give a list of two.
        /// </summary>
        private List<Operatorzy> ListaZaznaczonych
        {
            get
            {
                List<Operatorzy> listaZaznaczonych = new List<Operatorzy>();
                int[] selectedRows = this.PracownicygridView.GetSelectedRows();
                foreach (int rowHandle in selectedRows)
                {
                    Operatorzy row = (Operatorzy)this.PracownicygridView.GetRow(rowHandle);
                    if (row != null)
                        listaZaznaczonych.Add(row);
                }
                return listaZaznaczonych;
            }
        }

        public PracownicyWorkflowClass(DokumentFRM dokument, Main Main)
            : base(dokument, Main)
        {
            this.dokument = dokument;
            this.PracownicygridView.OptionsSelection.MultiSelect = true;
            this.PracownicygridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.PracownicygridView.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.PracownicygridView.OptionsSelection.UseIndicatorForSelection = false;
            this.PracownicygridView.Name = "PrzekazWorkFlowGrid";
            this.PracownicygridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PracownicygridView_MouseDown);


        }

        private void PracownicygridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        public override void PrzypiszsimpleButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ListaZaznaczonych.Count == 0) throw new InfoException("Brak wybranych pracowników na liście");

                // Without a document form the selection is discarded, but the form still closes.
                if (dokument != null)
                {
                    dokument.Przekaz(ListaZaznaczonych);
                }

                this.Close();
            }
            catch (Exception exc)
            {
                // Any exception, including the empty-selection InfoException, skips Close, so the
                // form stays open for another choice.
                this.ShowDialogInfo(exc);
            }
        }


    }
}

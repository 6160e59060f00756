/*
 * Handles part of the correspondence form. The toolbar save runs the same code as saving without
 * closing. Changing the document kind reads the selected dictionary row and, based on its
 * IsWorkflow flag, runs either workflow or no-workflow handling. Errors are shown in a dialog.
 * Dispose releases the designer's components.
 */
using Sekretariat.Base;
using DataBase = Sekretariat.Base.DataBase;
using System;
using System.Windows.Forms;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
        private void ZapiszbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form stays open because this reuses the save-without-closing handler.
            ZapiszBezZamykania_Click(sender, e);
        }


        private void RodzajDokumentulookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // If the selection is cleared, neither handler runs and the current state is kept.
                if (RodzajDokumentulookUpEdit.EditValue != null)
                {
                    DataBase.Slowniki slownik = (DataBase.Slowniki)RodzajDokumentulookUpEdit.GetSelectedDataRow();
                    // If no data row backs the selected value, nothing runs.
                    if (slownik != null)
                    {
                        if (slownik.IsWorkflow)
                        {
                            ProcessWorkflow(slownik);
                        }
                        else
                            NoWorkflow();
                    }


                }
            }
            catch (Exception blad)
            {
                ShowDialogInfo(blad);
                // Restores the default cursor after the error has been reported.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not on the finalizer path
            // where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

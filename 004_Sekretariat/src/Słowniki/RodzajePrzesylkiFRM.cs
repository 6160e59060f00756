/*
 * Edits the list of parcel kinds, held in a RodzajePrzesylkiClass whose Grupy collection is bound
 * straight to the grid, so in-grid edits change it directly. Add and delete go through the
 * ButtonEdit's captions, with a grid refresh after each. When a new row is edited, a
 * duplicate-name check turns the Save button on or off. Save writes the list and closes; Cancel
 * closes without saving.
 */
using System;
using System.Windows.Forms;
using Sekretariat.Base.DataBase;
using Sekretariat.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Sekretariat.Słowniki
{
    public partial class RodzajePrzesylkiFRM : Sekretariat.MojaForma
    {
        RodzajePrzesylkiClass grupy;
        public RodzajePrzesylkiFRM()
        {
            InitializeComponent();
            grupy = new RodzajePrzesylkiClass();
            GrupygridControl.DataSource = grupy.Grupy;
        }

        private void KasabuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Routes on the button caption, so it must match the designer caption exactly.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    grupy.AddGroup();
                    GrupygridControl.RefreshDataSource();
                    break;
                case "Usuń":
                    // With no focused row this is null and the delete does nothing.
                    Slowniki rodzajrzecz = (Slowniki)RodzajePrzesylkigridView.GetFocusedRow();
                    if (rodzajrzecz != null)
                    {
                        if (MsgYesNo("Czy na pewno usunąć rodzaj " + rodzajrzecz.Nazwa + " ?") == DialogResult.Yes)
                        {
                            if (grupy.MoznaUsunac(rodzajrzecz))
                            {
                                // Read before DeleteGroup, while the row is still in the list:
                                // true only for a new row whose name fails MoznaDodac, the case
                                // that turned Save off in RowUpdated.
                                bool blokowalZapis = rodzajrzecz.Id == 0 && !grupy.MoznaDodac(rodzajrzecz);
                                grupy.DeleteGroup(rodzajrzecz);
                                if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
                                GrupygridControl.RefreshDataSource();
                            }
                            else
                                MsgInfo("Nie można usunąć rodzaju przesyłki. Istnieje korespondencja z nim powiązana.");
                        }
                    }
                    break;
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If Save throws, the form stays open with the edits kept and the error is shown.
                grupy.Save();
                this.Close();
            }
            catch (System.Exception ee)
            {
                ShowDialogInfo(ee);
            }
        }

        private void GrupygridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Slowniki rodzajrzecz = (Slowniki)e.Row;
            // Only new rows (Id 0) are checked, so edits to saved rows never change whether Save
            // is enabled.
            if (rodzajrzecz.Id == 0)
            {
                if (!grupy.MoznaDodac(rodzajrzecz)) //sprawdzanie czy można dodć grupę
                {
                    MsgInfo("Instnieje już rodzaj o nazwie " + rodzajrzecz.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                    // Save stays disabled until a later edit of a new row passes MoznaDodac
                    // or the offending row is deleted.
                    ZapiszsimpleButton.Enabled = false;
                }
                else
                    ZapiszsimpleButton.Enabled = true;
            }
        }
    }
}

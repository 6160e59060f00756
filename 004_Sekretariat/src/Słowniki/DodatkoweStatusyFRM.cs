/*
 * Edits the StatusDodatkowy dictionary in a grid bound to the View of one DodatkoweStatusyClass.
 * Add and remove go through the button editor, and changes stay in that object until Save writes
 * them and closes the form. Cancel closes without saving. Rows with Id 0 are name-checked with
 * MoznaDodac after each edit and each delete, and that check alone decides whether Save is
 * enabled.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Słowniki
{
    public partial class DodatkoweStatusyFRM : MojaForma
    {

        private DodatkoweStatusyClass rodzaje;


        public DodatkoweStatusyFRM()
        {
            InitializeComponent();
            rodzaje = new DodatkoweStatusyClass(Base.Enum.Slowniki.SlownikTyp.StatusDodatkowy);
            // The grid shows whatever this object holds, so the grid must be refreshed by hand
            // after every Add or Delete.
            DodatkoweStatusygridControl.DataSource = rodzaje.View;
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If Save throws, Close is skipped and the error is shown, so the edits stay on
                // screen and can be corrected and saved again.
                rodzaje.Save();
                Close();
            }
            catch (Exception ex) 
            {
                ShowDialogInfo(ex);
            }
        }

        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The branch is chosen by button caption, so these strings must match the button
            // captions exactly, including the accent in "Usuń".
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    rodzaje.Add();
                    DodatkoweStatusygridControl.RefreshDataSource();
                    break;
                case "Usuń":


                    Slowniki item = (Slowniki)DodatkoweStatusygridView.GetFocusedRow();
                    if (item != null)
                    {
                        if (MsgYesNo("Czy na pewno usunąć status " + item.Nazwa + " ?") == DialogResult.Yes)
                        {
                            if (rodzaje.MoznaUsunac(item))
                            {
                                rodzaje.Delete(item);
                                DodatkoweStatusygridControl.RefreshDataSource();
                                // Delete and refresh run first so that the removed row is no
                                // longer counted. Save is then enabled only if every remaining row
                                // with Id 0 passes MoznaDodac. Example: two new rows, one
                                // clashing; after the clashing row is deleted, the scan finds no
                                // failure and Save comes back on.
                                bool mozna = true;
                                for (int i = 0; i < DodatkoweStatusygridView.DataRowCount; i++)
                                {
                                    Slowniki r = DodatkoweStatusygridView.GetRow(i) as Slowniki;
                                    if (r != null && r.Id == 0 && !rodzaje.MoznaDodac(r))
                                        mozna = false;
                                }
                                ZapiszsimpleButton.Enabled = mozna;
                            }
                            else
                                MsgInfo("Nie można usunąć statusu dookumentu. Istnieje korespondencja z nim powiązana.");
                        }
                    }
                    break;
            }
        }

        private void RodzajegridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Slowniki s = (Slowniki)e.Row;
            // Rows whose Id is not 0 are not checked, so editing them leaves Save as it was.
            if (s.Id == 0)
            {

                if (!rodzaje.MoznaDodac(s))
                {
                    MsgInfo("Instnieje już rodzaj o nazwie " + s.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                    // Save stays disabled until a later edit of a new row passes the check
                    // or the clashing row is deleted.
                    ZapiszsimpleButton.Enabled = false;
                }
                else
                    ZapiszsimpleButton.Enabled = true;
            }
        }
    }
}

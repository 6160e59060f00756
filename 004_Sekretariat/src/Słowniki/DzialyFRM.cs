/*
 * Edits the department list as Slowniki rows held by a DzialyClass instance, whose View is bound
 * to the grid, with each department's operators shown as a detail level. Adds, deletes and in-grid
 * edits stay in that instance until Save runs. Zapisz saves and closes the form, while Przypisz
 * saves and then opens PracownicyFRM for the focused department. The Save button's enabled state
 * is shared by the row-update and delete handlers: an unsaved row with a clashing name disables
 * it, and deleting that row enables it again.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using Sekretariat.Base.DataBase;
using System;
using System.Data.SqlTypes;

namespace Sekretariat.Słowniki
{
    public partial class DzialyFRM : MojaForma
    {
        DzialyClass dzialy;
        Main main;

        public DzialyFRM( Main main)
        {
            InitializeComponent();
            dzialy = new DzialyClass();
            this.main = main;
            this.DzialygridControl.DataSource = dzialy.View;
        }
        public void RefreshData()
        {
            dzialy.RefreshView();
            // DataSource is assigned again so the grid shows the object View returns after
            // RefreshView.
            this.DzialygridControl.DataSource = dzialy.View;
            this.DzialygridControl.RefreshDataSource(); this.DzialygridControl.Refresh();
            DzialygridView.RefreshData();
            // The operators detail view is refreshed on its own so that expanded detail rows also
            // reflect the reloaded data.
            OperatorzygridView.RefreshData();

        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                dzialy.Save();
                this.Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void buttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons are matched by Caption, so these strings must equal the designer captions
            // exactly; the tooltip text " Usuń" with its leading space is not what is compared.
            switch(e.Button.Caption)
            {
                case "Dodaj":
                    dzialy.AddDzial();
                    this.DzialygridControl.RefreshDataSource();
                    break;
                case "Usuń":
                    
                    Slowniki s = DzialygridView.GetFocusedRow() as Slowniki;
                    if (s != null)
                    {

                        if (MsgYesNo("Czy na pewno usunąć dział " + s.Nazwa + " ?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (dzialy.MoznaUsunac(s))
                            {
                                // This is computed before DeleteDzial, while the row still exists.
                                // Example: an unsaved row named Kadry, when a saved Kadry already
                                // exists, has Id 0 and fails MoznaDodac, so the flag is true and
                                // Save is enabled again once that row is gone.
                                bool blokowalZapis = s.Id == 0 && !dzialy.MoznaDodac(s);
                                dzialy.DeleteDzial(s);
                                if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
                                this.DzialygridControl.RefreshDataSource();
                            }
                            else
                            {
                                MsgInfo("Nie można usunąć działu. Istnieje korespondencja z nią powiązana.");
                            }
                        }
                    }
                    break;
            }
        }

        private void PrzypiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Save runs before the focused row is read, so if it throws, the assignment form
                // does not open and the error is shown instead.
                dzialy.Save();
                Slowniki s= DzialygridView.GetFocusedRow() as Slowniki;
                if (s != null)
                {
                    Administracja.PracownicyFRM pfrm = new Administracja.PracownicyFRM(this,s,main);
                    pfrm.MdiParent = main;
                    pfrm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Runs after a grid row is committed. Only rows with Id 0 (not yet saved) are checked for
        /// a duplicate name; renaming an existing row is not checked here. Save stays disabled
        /// until a later new-row edit passes the check or the clashing row is deleted.
        /// </summary>
        private void DzialygridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Slowniki row =e.Row as Slowniki;
            
            if (row.Id == 0)
            {
                if (!dzialy.MoznaDodac(row))
                {
                    MsgInfo("Instnieje już dział o nazwie " + row.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                    ZapiszsimpleButton.Enabled = false;
                }
                else ZapiszsimpleButton.Enabled = true;
            }
        }
    }
}

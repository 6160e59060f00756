/*
 * Edits a list of customer groups in a grid bound to the GrupyKontrahentowClass instance made in
 * the constructor. The add and delete buttons change that list and refresh the grid, each edit of
 * an unsaved row is checked with MoznaDodac and toggles the save button, and saving calls Save on
 * the same instance before closing.
 */
using Sekretariat.Base.DataBase;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;

namespace Sekretariat.Słowniki
{
    public partial class GrupyKontrahentowFRM : MojaForma
    {
        GrupyKontrahentowClass grupy;

        public GrupyKontrahentowFRM()
        {
            InitializeComponent();
            grupy = new GrupyKontrahentowClass();
            GrupygridControl.DataSource = grupy.Grupy;
        }

        private void KasabuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The cases match the button captions set in the designer, so renaming a caption makes
            // its button do nothing.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    {
                        grupy.AddGroup();
                        this.GrupygridControl.RefreshDataSource();
                    }
                    break;


                case "Usuń":
                    {
                        // Null when no row is focused, in which case nothing is deleted.
                        Slowniki sl = (Slowniki)GrupyKontrahentowgridView.GetFocusedRow();

                        if (sl != null)
                        {
                            if(MsgYesNo("Czy na pewno usunąć grupę " + sl.Nazwa + " ?") == DialogResult.Yes)
                                if (grupy.MoznaUsunac(sl) == true)
                                {
                                    // Computed before DeleteGroup, while the row still exists: a
                                    // new row failing MoznaDodac is one that disabled save, so
                                    // removing it turns save back on.
                                    bool blokowalZapis = sl.Id == 0 && !grupy.MoznaDodac(sl);
                                    grupy.DeleteGroup(sl);
                                    if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
                                    this.GrupygridControl.RefreshDataSource();
                                }
                                else MsgInfo("Nie można usunąć grupy. Istnieją kontrahenci z nią powiązani.");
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
                // If Save throws, the form stays open with its edits and the exception is shown.
                grupy.Save();
                this.Close();
            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }

        private void GrupygridView_RowUpdated(object sender, RowObjectEventArgs e)
        {

            Slowniki sl = (Slowniki)e.Row;

            // Only unsaved rows (Id 0) are checked; edits to existing groups leave the button as
            // it is.
            if (sl.Id == 0)
            {
                if (grupy.MoznaDodac(sl) == false)
                {
                    MsgInfo("Instnieje już grupa o nazwie " + sl.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                    // Save stays disabled until a later edit of a new row passes the check or
                    // the row is deleted.
                    ZapiszsimpleButton.Enabled = false;
                }
                else
                    ZapiszsimpleButton.Enabled = true;
            }
        }
    }
}

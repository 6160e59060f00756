/*
 * Edits the GrupyDokumentow dictionary in a grid bound to the View of one SlownikClass. Add and
 * remove go through the button editor, Save writes the changes and closes the form, and Cancel
 * closes without saving. An edited row with Id 0 that fails MoznaDodac disables Save.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Sekretariat.Base.DataBase;
using System;
using System.Windows.Forms;

namespace Sekretariat.Słowniki
{
    public partial class GrupyDokumentowFRM : MojaForma
    {

        private SlownikClass rodzaje;


        public GrupyDokumentowFRM()
        {
            InitializeComponent();
            rodzaje = new SlownikClass(Base.Enum.Slowniki.SlownikTyp.GrupyDokumentow);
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
                // Close is reached only when Save succeeds, so a failure keeps the form open and
                // shows the error.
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
            // The branch is chosen by button caption, so these strings must match the captions
            // exactly.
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
                        if (MsgYesNo("Czy na pewno usunąć grupę " + item.Nazwa + " ?") == DialogResult.Yes)
                        {
                            if (rodzaje.MoznaUsunac(item))
                            {
                                // This is evaluated before Delete, while the row is still in the
                                // list. True means the deleted row is a new row that fails the
                                // name check, so removing it turns Save back on. Other rows are
                                // not rechecked here.
                                bool blokowalZapis = item.Id == 0 && !rodzaje.MoznaDodac(item);
                                rodzaje.Delete(item);
                                if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
                                DodatkoweStatusygridControl.RefreshDataSource();
                            }
                            else
                                MsgInfo("Nie można usunąć grupy.");
                        }
                    }
                    break;
            }
        }

        private void RodzajegridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Slowniki s = (Slowniki)e.Row;
            // Rows whose Id is not 0 skip the name check and leave the Save state unchanged.
            if (s.Id == 0)
            {

                if (!rodzaje.MoznaDodac(s))
                {
                    MsgInfo("Instnieje już rodzaj o nazwie " + s.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                    // Save stays disabled until a later edit of a new row passes the name check
                    // or the clashing row is deleted.
                    ZapiszsimpleButton.Enabled = false;
                }
                else
                    ZapiszsimpleButton.Enabled = true;
            }
        }
    }
}

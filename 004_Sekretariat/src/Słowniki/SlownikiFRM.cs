/*
 * Edits the entries of one dictionary type in a grid and saves them. The constructor builds a
 * SlownikClass for the chosen type, sets the window title and binds the grid to its View. The add
 * and remove buttons change that object and refresh the grid. Updating a new row checks its name
 * for duplicates and enables or disables Save. Save persists through the same object and then
 * closes the form. The slownik field and the Save button's Enabled flag are the state that these
 * handlers share.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System;
using System.Windows.Forms;

namespace Sekretariat.Słowniki
{
    public partial class SlownikiFRM : MojaForma
    {
        /// <summary>
        /// Every add, delete, duplicate check and save goes through this object, so it must exist
        /// before the grid is bound.
        /// </summary>
        SlownikClass slownik;
        public SlownikiFRM(SlownikTyp typ, bool wartosciowy)
        {
            InitializeComponent();

            slownik = new SlownikClass(typ);
            TextWindow(typ);

            GrupygridControl.DataSource = slownik.View;

            // Value dictionaries show the numeric ValueXlm column; the others hide it.
            if (!wartosciowy) WartoscgridColumn.Visible = false;

        }

        private void TextWindow(SlownikTyp typ)
        {
            // Any type without a case keeps the designer title "Słownik".
            switch (typ)
            {
                case SlownikTyp.Miasta:
                    this.Text = "Miasta"; break;
                case SlownikTyp.Rejon:
                    this.Text = "Rejony"; break;

                case SlownikTyp.MPK:
                    this.Text = "MPK"; break;
                case SlownikTyp.OkresWypowiedzenia:
                    this.Text = "Okres Wypowiedzenia"; break;
                case SlownikTyp.WyposazenieGrupy:
                    this.Text = "Wyposaźenie grupy"; break;
                case SlownikTyp.WyposazenieStatusy:
                    this.Text = "Wyposaźenie statusy"; break;
                case SlownikTyp.WyposazenieTypy:
                    this.Text = "Wyposaźenie typy"; break;
                case SlownikTyp.Spolki:
                    this.Text = "Spółki"; break;
                case SlownikTyp.TematDokumentu:
                    this.Text = "Temat"; break;
                case SlownikTyp.StatusyDelegacji:
                    this.Text = "Status delegacji"; break;
                case SlownikTyp.KategoriaZadania:
                    this.Text = "Kategorie zadań"; break;
                case SlownikTyp.PriorytetZadania  :
                    this.Text = "Priorytety zadań"; break;





                default:
                    break;
            }
        }

        private void KasabuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Dispatches on the caption, so these strings must exactly match the button captions
            // set in the designer.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    slownik.Add();
                    // The grid does not show the added entry until its data source is refreshed.
                    GrupygridControl.RefreshDataSource();
                    break;
                case "Usuń":
                    // Nothing happens when no row is focused or the focused row is not a Slowniki.
                    if (RodzajePrzesylkigridView.GetFocusedRow() is Sekretariat.Base.DataBase.Slowniki i)
                    {
                        if (MsgYesNo( "Czy na pewno usunąć  " + i.Nazwa + " ?")==DialogResult.Yes )
                        {
                            if (slownik.MoznaUsunac(i))
                            {
                                // This is checked before Delete, while the row is still in the
                                // dictionary. It finds a new row (Id 0) whose duplicate name
                                // caused RowUpdated to disable Save, so removing that row turns
                                // Save back on.
                                bool blokowalZapis = i.Id == 0 && !slownik.MoznaDodac(i);
                                slownik.Delete(i);
                                if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
                                GrupygridControl.RefreshDataSource();
                            }
                            else
                            {
                                MsgInfo("Nie można usunąć. Istnieje korespondencja z nim powiązana.");
                            }
                        }
                    }

                    break;


                default:
                    break;
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            // If Save throws, the form stays open and the edits stay in the grid, so the user can
            // correct them and try again.
            try
            {
                slownik.Save();
                this.Close();
            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
            }
        }

        private void GrupygridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            var row = (Sekretariat.Base.DataBase.Slowniki)e.Row;

            // Only unsaved rows (Id 0) get the duplicate-name check. Edits to existing rows never
            // change the Save button.
            if (row.Id == 0)
            {
                if (!slownik.MoznaDodac(row))
                {
                    MsgInfo("Instnieje już slownik o nazwie " + row.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                    // Save stays disabled until a later update of a new row passes MoznaDodac,
                    // or until the new row with the duplicate name is deleted.
                    ZapiszsimpleButton.Enabled = false;
                }
                else ZapiszsimpleButton.Enabled = true;

            }
        }
    }
}

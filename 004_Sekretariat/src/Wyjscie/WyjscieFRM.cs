/*
 * Edits a single exit record wrapped in a WyjscieItem, either new (null) or built around an
 * existing Wyjscia row, for the logged-in operator. Construction copies the record into the
 * editors, then locks saving for cancelled records or missing rights. AddKontrahent attaches a
 * contractor chosen elsewhere; the contractor list form opened from the button is handed this
 * form. Dates and purpose go back into the record only on save, after which the parent list
 * reloads and the form closes.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Słowniki;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Wyjscie
{
    public partial class WyjscieFRM : MojaForma
    {
        private Main main;
        private ListaWyjscFRM lista;
        private WyjscieItem _wyjscie;
        public WyjscieFRM(Main main,ListaWyjscFRM lista)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            this._wyjscie = new WyjscieItem(null,main._login.Operator);
            Bindowanie();
            Prawa();
        }

        public WyjscieFRM(Main main, ListaWyjscFRM lista,Base.DataBase.Wyjscia wyjscie)
        {
            InitializeComponent();
            
            this.main = main;
            this.lista = lista;
            this._wyjscie = new WyjscieItem(wyjscie, main._login.Operator);
            Bindowanie();
            Prawa();
        }

        void Bindowanie()
        {
            // Both dates are read with .Value, so the wrapped record must have them set before
            // binding.
            DataWyjsciadateEdit.DateTime = _wyjscie.Wyj.DataWyjscia.Value;
            PlanowanypowrotdateEdit.DateTime = _wyjscie.Wyj.PlanowanyPowrot.Value;
            WcelutextEdit.Text = _wyjscie.Wyj.CelWyjazdu;
            if (_wyjscie.Wyj.Kontrahent != null)
                KontrahentnikmemoEdit.Text = _wyjscie.Wyj.Kontrahenci.ToString();
            // A cancelled record is shown read-only, with the editing group and the save button
            // disabled.
            if (_wyjscie.Wyj.Anulowane.Value==true)
            {
                groupControl2.Enabled = false;
                ZapiszsimpleButton.Enabled = false;
            }
        }

        private void Prawa()
        {
            var rights = new Rights(main._login.Operator);

            // Id 0 marks an unsaved record, so creating one is never blocked here; only editing an
            // existing record needs this right.
            if (!rights.IsAvailable("[Z] Rejestr wyjść:Poprawianie") && this._wyjscie.Wyj.Id!=0)
                this.ZapiszsimpleButton.Enabled = false;
        }

        public void AddKontrahent(Base.DataBase.Kontrahenci kontrahent)
        {
            // The contractor is looked up again by Id through the item's own data context, so the
            // assigned entity comes from the context the item holds.
            this._wyjscie.Wyj.Kontrahenci = _wyjscie.Dc.Kontrahencis.Where(w => w.Id == kontrahent.Id).FirstOrDefault();
            KontrahentnikmemoEdit.Text = kontrahent.ToString();
        }

        void Zapisz()
        {
            _wyjscie.Wyj.DataWyjscia = DataWyjsciadateEdit.DateTime;
            _wyjscie.Wyj.PlanowanyPowrot = PlanowanypowrotdateEdit.DateTime;
            _wyjscie.Wyj.CelWyjazdu = WcelutextEdit.Text;
            _wyjscie.Save();

        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Zapisz();
                lista.WczytajDane();
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open and the list is not reloaded.
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MenuKontrahentbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ListaKontrahentowFRM k = new ListaKontrahentowFRM(main,this);
            k.MdiParent = main;
            k.Show();
        }
    }
}

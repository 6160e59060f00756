/*
 * Creates a batch of binders, or of folders when built with the second constructor. It takes a
 * name, a size in MB and a count, then hands them to a Databeses instance. After that it reloads
 * the matching list on the ParametryFRM that opened it.
 */
#nullable disable
using Sekretariat.Administracja;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Windows.Forms;

namespace Sekretariat.Archiwum
{
    public partial class GenerujSegregatoryFRM : MojaForma
    {
        private ParametryFRM parametry;
        /// <summary>
        /// Chooses the save path in ZapiszsimpleButton_Click: false means binders and true means
        /// folders.
        /// </summary>
        private bool teczki;
        Databeses db=new Databeses();
        public GenerujSegregatoryFRM(ParametryFRM parametry)
        {
            InitializeComponent();
            this.parametry = parametry;
            Validacja();
            teczki = false;
        }
        /// <summary>
        /// Builds the folder variant, which shows the same fields under folder wording.
        /// </summary>
        public GenerujSegregatoryFRM(ParametryFRM parametry,bool teczki)
        {
            InitializeComponent();
            this.parametry = parametry;
            this.Text = "Generuj teczki";
            labelControl2.Text = "   Wielkość teczki MB";
            IlosclabelControl.Text = "   Ilość teczek";
            Validacja();
            this.teczki = true;
        }
        /// <summary>
        /// A name left blank blocks saving; the designer mask allows only letters and digits, up to
        /// 40 characters.
        /// </summary>
        private void Validacja()
        {
            ConditionValidationRule reg = new ConditionValidationRule();
            reg.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            reg.ErrorText = "Uzupełnij nazwę bazy";
            dxValidationProvider1.SetValidationRule(NazwatextEdit, reg);
        }
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving goes ahead only when the name passes the rule set in Validacja.
                if(dxValidationProvider1.Validate())
                {
                    if (!teczki)
                    {
                        // The designer limits the count to 1–200, so Convert.ToInt32 cannot
                        // overflow.
                        db.AddDatabase(NazwatextEdit.Text.Trim(), WielkoscspinEdit.Value, Convert.ToInt32(IloscspinEdit.Value));
                        // The caller's binder list is reloaded only after a successful add, so it
                        // shows the new entries.
                        parametry.WczytajSegregatory();
                    }
                    else
                    {
                        db.AddDatabaseTeczki(NazwatextEdit.Text, WielkoscspinEdit.Value, Convert.ToInt32(IloscspinEdit.Value));
                        parametry.WczytejTeczki();
                    }
                    // Closes only on success; any exception is shown instead and leaves the form
                    // open for another try.
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

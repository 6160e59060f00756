/*
 * Shows licence records in a grid and, on button click or grid double-click, activates the focused
 * record by its lic_Id, tells the parent LicencjeFRM to refresh, then closes. The list is loaded
 * once in the constructor, and activation errors appear in a dialog instead of propagating.
 */
using System;
using System.Windows.Forms;
using Sekretariat.Base;

namespace Sekretariat.Administracja
{
    public partial class ListaLicFRM : MojaForma
    {

        LicencjeFRM licencje;
        Sekretariat.Base.Licencje lic;

        public ListaLicFRM(LicencjeFRM licencje)
        {
            InitializeComponent();

            this.licencje = licencje;

            lic = new Base.Licencje();

            lic.ListaLicencji();
            // Binding happens only after ListaLicencji has run, so the grid shows whatever Lista
            // holds at that point.
            ListaLicencjigridControl.DataSource = lic.Lista;
        }

        private void AktywujsimpleButton_Click(object sender, EventArgs e)
        {

            try
            {
                 // With no focused row, wybrany is null, and the exception from reading lic_Id is
                 // shown by the catch below.
                 Sekretariat.Base.DataBase.Licencje wybrany = (Sekretariat.Base.DataBase.Licencje)ListaLicencjigridView.GetFocusedRow();

                 if (lic != null)
                 {
                     lic.AktywujLic(wybrany.lic_Id.ToString());
                     // The parent is refreshed before Close, so its view already reflects the
                     // activation.
                     licencje.Odswiez();
                     this.Close();
                 }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(new ErrorException("Błąd aktywacji licencji " + ex.Message));
            }

           
        }

        private void listagridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AktywujsimpleButton_Click(sender, e);
        }


    }
}

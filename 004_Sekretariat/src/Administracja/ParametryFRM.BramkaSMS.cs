using System;

namespace Sekretariat.Administracja
{
    public partial class ParametryFRM : MojaForma
    {
        private void DomyslnaBramkacomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (DomyslnaBramkacomboBoxEdit.Text == "smsapi.pl")
                {
                    SmsLogintextEdit.Enabled = false;
                    SmsHaslotextEdit.Enabled = false;
                    SMSNadawcatextEdit.Enabled = false;
                    TokenSmsApitextEdit.Enabled = true;
                }
                else
                {
                    SmsLogintextEdit.Enabled = true;
                    SmsHaslotextEdit.Enabled = true;
                    SMSNadawcatextEdit.Enabled = true;
                    TokenSmsApitextEdit.Enabled = false;
                }

            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Fetches the SMS report from the gateway for the chosen date range and shows it in the grid,
 * adding a customer name to each row. The constructor reads the gateway login and password from
 * configuration, sets both dates to today, loads the customer list once, then calls GetList and
 * WygladListy. After that, the report is fetched again when the user edits either date or presses
 * F5.
 */
using DevExpress.XtraEditors;
using SMSAPI.SMSSend;
using Globals = SMSAPI.Globals;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.SMS
{
    public partial class ListaSMS : MojaForma
    {
        Main main;
        Sekretariat.Base.DataBase.BazaDataContext dc;
        Administracja.Konfiguracja conf = new Administracja.Konfiguracja();
        String loginSMS;
        String hasloSMS;
        List<Sekretariat.Base.DataBase.Kontrahenci> kontrahenci;

        public ListaSMS(Main main)
        {
            InitializeComponent();
            this.dc = new Sekretariat.Base.DataBase.BazaDataContext();
            this.main = main;
            loginSMS = conf.LoginSMS;
            hasloSMS = conf.SMSHaslo;
            OkresOddateEdit.DateTime = DateTime.Now;
            OkresDodateEdit.DateTime = DateTime.Now;
            // Customers are loaded once here, so every later reload matches against this snapshot.
            kontrahenci = new List<Sekretariat.Base.DataBase.Kontrahenci>(dc.Kontrahencis.ToList());
            GetList();
            WygladListy();
        }

        private void GetList()
        {
            try
            {
                if (conf.DomyslnaBramkaSMS == "smsapi.pl")
                {
                    MsgInfo("Funkcjonalność dostępna tylko dla bramki sms-spi.pl");
                    return;
                }
                var sms = Globals.SMS_ssl();
                Row[] raport = sms.ReportGet(loginSMS, hasloSMS, OkresOddateEdit.DateTime.ToShortDateString(), OkresDodateEdit.DateTime.ToShortDateString(),0,1000000);
                DataTable dt = new DataTable();
                for (int i = 0; i < raport.Length; i++)
                {
                    // Table columns come from the first row's field names, plus a trailing
                    // Kontrahent column. The values from each row are then placed into those
                    // columns by position.
                    if (i == 0)
                    {
                        foreach (String item in raport[i].fields)
                        {
                            dt.Columns.Add(item);
                        }
                        dt.Columns.Add("Kontrahent");
                    }
                    // Rows with no items are skipped. If the report is empty, the grid is bound to
                    // a table with no columns.
                    if (raport[i].items.Length != 0)
                    {
                        DataRow dr = dt.NewRow();
                        // The report items fill the leading columns, so Kontrahent starts empty.
                        dr.ItemArray = raport[i].items;
                        // A row without an smsid is labelled as a one-off send. Otherwise smsid is
                        // matched against customer Id, and with no match Kontrahent stays empty. A
                        // non-numeric smsid makes Convert throw, which lands in the catch below.
                        if (dr["smsid"] == DBNull.Value)
                        {
                            dr["Kontrahent"] = "Wysyłka jednorazowa";
                        }
                        else
                        {
                            var kontr = kontrahenci.Where(w => w.Id == Convert.ToInt32(dr["smsid"])).FirstOrDefault();
                            if (kontr != null) dr["Kontrahent"] = kontr.Nazwa;
                        }
                        dt.Rows.Add(dr);
                    }
                    
                    
                }
                // Grid columns bind by FieldName, such as StatusOpis or Text, so the report's
                // field names must match them.
                ListagridControl.DataSource = dt;
                ListaSMSgridView.BestFitColumns();
            }
            catch (Exception e)
            {
                // Any failure is logged and shown to the user, leaving the grid as it was.
                Globals.Log(e);
                this.ShowDialogInfo(e);
            }
        }

        public void WygladListy()
        {
            try
            {
                // The view is forced to initialise so its columns exist before the operator's
                // saved layout is applied.
                ListagridControl.ForceInitialize();
                Base.OrganizatorListy.Organizator(ListaSMSgridView, main._login.Operator);
            }
            catch (Exception e)
            {
                this.ShowDialogInfo(e);
            }
        }

        private void OkresOddateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Reloading only while the editor is active ignores the date assignments made in code,
            // so the constructor loads the list just once.
            if (OkresOddateEdit.IsEditorActive)
            {
                GetList();
            }
        }

        private void OkresDodateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (OkresDodateEdit.IsEditorActive)
            {
                GetList();
            }
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Base.OrganizatorListyFRM frm = new Base.OrganizatorListyFRM(ListaSMSgridView, main);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base key handling runs first.
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5) GetList();
        }
    }
}

/*
 * Lets an administrator switch Active Directory login on or off in the saved configuration and
 * import domain group members as operators. When the form opens, it loads the saved flag and fills
 * the group list from the current Windows user's domain. The filter button replaces that list with
 * the groups found for a typed phrase. Synchronizing finds the chosen group, then for each member
 * finds or creates an Operatorzy row keyed by account name and domain, copies name and email from
 * AD, and saves everything in one submit. The Excel button hands a chosen workbook's rows to
 * SynchronizacjaClass instead.
 */
using System;
using System.Linq;
using System.DirectoryServices.AccountManagement;
using Sekretariat.Base.DataBase;
using Sekretariat.Base;
using Sekretariat.Słowniki;
using System.Windows.Forms;
using System.Data.Linq;

namespace Sekretariat.Administracja
{
    public partial class SynchronizacjaDomenaFRM : MojaForma
    {
        /// <summary>
        /// The same instance fills the checkbox in Bindowanie and is written back in the Save
        /// handler.
        /// </summary>
        private Konfiguracja konf = new Konfiguracja();



        /// <summary>
        /// Bound to the logged-in user's domain and shared by the initial group load and the
        /// filtered reload.
        /// </summary>
        private ActiveDirectory ad = new ActiveDirectory(Environment.UserDomainName);
        public SynchronizacjaDomenaFRM()
        {
            InitializeComponent();
            Bindowanie();
        }


        private void Bindowanie()
        {


            // A failing AD lookup is shown in a dialog, and the form still opens with whatever
            // groups were added before the error.
            try
            {
                LogowaniecheckEdit.Checked = konf.LogowanieAD;


                var gr = ad.GetAdGroupsFromAD();
                foreach (var a in gr)
                    GrupycomboBoxEdit.Properties.Items.Add(a);


            }
            catch (Exception err)
            {
                ShowDialogInfo(err);
            }
        }


        /// <summary>
        /// GrupaNT comes from the combo, whose text editor is disabled, so only listed group names
        /// reach here; if no group has that name, nothing changes.
        /// </summary>
        private void Synchronizacja(string GrupaNT)
        {
            BazaDataContext baza = new BazaDataContext();

            var AdContext = new PrincipalContext(ContextType.Domain, Environment.UserDomainName);
            var group = GroupPrincipal.FindByIdentity(AdContext, IdentityType.Name, GrupaNT);
            if (group != null)
            {
                // GetMembers(true) expands nested groups, so members of subgroups are counted and
                // imported too.
                if (group.GetMembers(true).Count() == 0)
                {
                    InfoException b = new InfoException("Brak użytkowników w grupie " + GrupaNT);

                }
                else
                {
                    foreach (var a in group.GetMembers(true))
                    {
                        var adUser = UserPrincipal.FindByIdentity(AdContext, IdentityType.SamAccountName, a.SamAccountName);
                        // For account "jkowalski" in domain "DOM", the code is "jkowalski@DOM";
                        // matching an existing row makes a rerun update it instead of adding a
                        // duplicate.
                        Operatorzy op = baza.Operatorzies.Where(w => w.Kod == a.SamAccountName + "@" + Environment.UserDomainName).FirstOrDefault();
                        if (op == null)
                        {
                            // New operators start with empty text fields and no module access, but
                            // with both licence flags set.
                            op = new Operatorzy();
                            op.Kod = a.SamAccountName + "@" + Environment.UserDomainName;
                            op.GUID = Guid.NewGuid();
                            op.Adres = "";
                            op.Email = "";
                            op.Imie = "";
                            op.Nazwisko = "";
                            op.NrTel = "";
                            op.ObslugujeSekretariat = false;
                            op.ObslugujeArchiwum = false;
                            op.LicencjaSekretariat = true;
                            op.LicencjaArchiwum = true;
                            baza.Operatorzies.InsertOnSubmit(op);
                        }

                        // For new and existing rows alike, AD values overwrite the stored email
                        // and name; when the member is not found as a user, a new row keeps its
                        // empty strings.
                        if (adUser != null)
                        {
                            op.Email = adUser.EmailAddress;
                            op.Imie = adUser.GivenName;
                            op.Nazwisko = adUser.Surname;

                        }
                    }
                    // All inserts and updates from the loop are committed together in this single
                    // call.
                    baza.SubmitChanges();

                    InfoException d = new InfoException("Zakończono synchornizację");

                }

            }
        }



        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {

            konf.LogowanieAD = LogowaniecheckEdit.Checked;
            konf.Save();
            Close();
        }

        private void SynchronizujsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty text means no group has been chosen yet.
                if (GrupycomboBoxEdit.Text.Length != 0)
                {

                    Synchronizacja(GrupycomboBoxEdit.Text);
                }
                else
                    ShowDialogInfo(new InfoException("Wybierz grupę"));
            }
            catch (Exception err)
            {
                ShowDialogInfo(err);
            }
        }

        private void SynchronizujzExcelsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog a = new OpenFileDialog();
                a.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                if (a.ShowDialog() == DialogResult.OK)
                {
                    SynchronizacjaClass sync = new SynchronizacjaClass();
                    sync.SynchronizacjaPracownikow(ExcelReaderClass.ReadExcelFile(a.FileName));
                }

            }
            catch (Exception err)
            {
                ShowDialogInfo(err);
            }
        }

        private void WczytajGrupysimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (FiltrGrupytextEdit.Text.Length == 0)
                    MsgInfo("Wpisz frazę do wyszukania.");
                else
                {
                    // Clearing first makes the filtered result replace the list rather than add to
                    // it.
                    GrupycomboBoxEdit.Properties.Items.Clear();
                    var gr = ad.GetAdGroupsFromAD(FiltrGrupytextEdit.Text);
                    foreach (var a in gr)
                        GrupycomboBoxEdit.Properties.Items.Add(a);
                }
            }
            catch (Exception err)
            {
                ShowDialogInfo(err);
            }
        }
    }
}

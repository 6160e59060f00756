/*
 * Adds or edits one shelf (Polki) and its per-operator access flags through a data context that
 * belongs to this form. The constructor picks Nowa or Edycja so that the Polka field refers to an
 * entity tracked by that context. Bindowanie and Prawa then fill the name box and the access grid
 * from that field. Saving writes everything in a single SubmitChanges call.
 */
#nullable disable
using Sekretariat.Administracja;
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Archiwum
{
    public partial class PolkaFRM : MojaForma
    {
        Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();
        Main main;
        Polki Polka;
        ArchiwumPFRM archiwum;
        BazaDataContext dc;

        public PolkaFRM(Main main, Polki Polka, ArchiwumPFRM archiwum) 
        {
            InitializeComponent();
            this.main = main;
            this.archiwum = archiwum;
            dc = new BazaDataContext(conf.Polaczenie());
            // The constructor parameter hides the Polka field, which is set only inside Nowa or
            // Edycja. Both must run before Bindowanie and Prawa, because those read the field.
            if (Polka == null) Nowa(); else Edycja(Polka);
            Validacja();
            Bindowanie();
            Prawa();
        }

        private void Prawa()
        {
            // Every operator gets an access row. Ones that are missing are added as not available,
            // and the grid binds to the entity set itself, so ticks made in the grid are saved
            // with the shelf.
            foreach (var ope in dc.Operatorzies.OrderBy(o => o.Kod))
            {
                var pp = Polka.PolkiPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                if (pp == null) 
                {
                    pp = new PolkiPrawa();
                    pp.Operator = ope.ID;
                    pp.Dostepna = false;
                    Polka.PolkiPrawas.Add(pp);
                }
            }
            PrawagridControl.DataSource = Polka.PolkiPrawas;
        }

        private void Bindowanie()
        {
            NazwatextEdit.Text = Polka.Nazwa;

        }
        private void Nowa()
        { 
            Polka=new Polki();
            Polka.Nazwa="";
            // Queues the new shelf for insert, so SubmitChanges writes it together with its access
            // rows.
            dc.Polkis.InsertOnSubmit(Polka);
            groupControl1.Text="Nowa półka";
           
        }
        private void Edycja(Polki pol)
        {
            // Reloads the shelf through this form's context by Id, so that edits are tracked and
            // submitted by dc.
            Polka = dc.Polkis.Where(w => w.Id == pol.Id).FirstOrDefault();
            if (Polka != null)
            {
                groupControl1.Text = Polka.Nazwa;
            }
        }
        private void Validacja()
        {
            ConditionValidationRule reg = new ConditionValidationRule();
            reg.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            reg.ErrorText = "Uzupełnij nazwę";
            dxValidationProvider1.SetValidationRule(NazwatextEdit, reg);
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (dxValidationProvider1.Validate()) 
                {
                    Polka.Nazwa = NazwatextEdit.Text;
                    // An Id of 0 marks a shelf not yet stored. It is placed after the stored
                    // shelves: with 3 in the table, Polozenie becomes 4.
                    if (Polka.Id == 0) 
                    { 
                        Polka.Polozenie=dc.Polkis.Count()+1;
                    }
                    dc.SubmitChanges();
                    // Runs only when SubmitChanges did not throw. On an error the message is shown
                    // and the form stays open.
                    archiwum.AddLayout();
                    Close();
               }
            }
            catch (Exception ex) 
            {
                ShowDialogInfo(ex);
            }
        }
    }
}

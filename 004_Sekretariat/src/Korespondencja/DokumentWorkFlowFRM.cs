/*
 * Lets the user pick a document definition and opens a DokumentFRM as an MDI child of the main
 * form, prefilled from the received (Otrzymana) or sent (Wyslana) correspondence record passed in.
 * The constructor fills the combo through bindowanie, and the add button runs dodajDokument.
 * Recipients passed to the new form come from Przekazano rows, resolved to Operatorzy through the
 * form's shared data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Base.DataBase;
using Sekretariat.WorkFlow;

namespace Sekretariat.Korespondencja
{
    public partial class DokumentWorkFlowFRM : MojaForma
    {
        /// <summary>
        /// One context is held for the form's lifetime and is used by both recipient queries.
        /// </summary>
        BazaDataContext _dc = new BazaDataContext();
        Main _main;
        Sekretariat.Base.DataBase.Otrzymana _otrzymana;
        Sekretariat.Base.DataBase.Wyslana _wyslana;
        public DokumentWorkFlowFRM(Main main, Sekretariat.Base.DataBase.Otrzymana otrzymana,
            Sekretariat.Base.DataBase.Wyslana wyslana)
        {
            InitializeComponent();
            _main = main;
            _otrzymana = otrzymana;
            _wyslana = wyslana;
            // Must follow InitializeComponent, because it fills the combo created there.
            bindowanie();
        }

        void bindowanie()
        {
            ListaDokumentowClass lista = new ListaDokumentowClass(_main.Pracownik);
            TypDokumentucomboBoxEdit.Properties.Items.AddRange(lista.GetDefinicjeDokumentow());
            // Selecting the first item gives a non-null SelectedItem without user action; an empty
            // list leaves nothing selected, and dodajDokument then does nothing.
            if (TypDokumentucomboBoxEdit.Properties.Items.Count != 0)
                TypDokumentucomboBoxEdit.SelectedIndex = 0;
        }

        void dodajDokument()
        {
            DefinicjeDokumentow dok = (DefinicjeDokumentow)TypDokumentucomboBoxEdit.SelectedItem;
            if (dok != null)
            {
                DokumentFRM dokfrm = new DokumentFRM(_main, dok);
                dokfrm.MdiParent = _main;
                // If both records are given, both blocks run, and the sent record's values are
                // applied last, so its Korespondencja wins.
                if (_otrzymana != null)
                {
                    dokfrm.AddKontrahent(_otrzymana.Kontrahenci);
                    dokfrm.Przekaz(getPrzekazaneOtrzymana());
                    // TimeSpan.Days truncates, e.g. 3.5 days between entry and timestamp gives 3.
                    TimeSpan ts = _otrzymana.SygnaturaCzasu.Value - _otrzymana.DataWprowadzenia.Value;
                    dokfrm.bindowanieKorespondencji(_otrzymana.DataWprowadzenia.Value, _otrzymana.DataDokumentu.Value,
                        ts.Days, _otrzymana.Temat);
                    dokfrm.Korespondencja = _otrzymana;
                }

                if (_wyslana != null)
                {
                    dokfrm.AddKontrahent(_wyslana.Kontrahenci);
                    dokfrm.Przekaz(getPrzekazaneWyslana());
                    // A fixed 3 is passed here where the received branch computes a day span.
                    dokfrm.bindowanieKorespondencji(_wyslana.DataWprowadzenia.Value, _wyslana.DataDokumentu.Value, 3,
                        _wyslana.Temat);
                    dokfrm.Korespondencja = _wyslana;
                }

                dokfrm.Show();
            }
        }

        private void AnalujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        List<Operatorzy> getPrzekazaneOtrzymana()
        {
            List<Operatorzy> operatorztList = new List<Operatorzy>();
            // Only transfer rows with this record's id and Typ "Otrzymana" are taken.
            var query = _dc.Przekazanos.Where(w => w.Dokument == _otrzymana.Id && w.Typ == "Otrzymana");
            foreach (Przekazano przekazano in query)
            {
                if (przekazano.Operator != null)
                {
                    Operatorzy operatorzy =
                        _dc.Operatorzies.Where(w => w.ID == przekazano.Operator).FirstOrDefault<Operatorzy>();
                    operatorztList.Add(operatorzy);
                }

                if (przekazano.Grupa != null)
                {
                    // A group row adds every operator whose Dzial equals the group, so one
                    // operator named both individually and through a group is listed twice.
                    operatorztList.AddRange(
                        _dc.Operatorzies.Where(w => w.Dzial == przekazano.Grupa));
                }
            }

            return operatorztList;
        }

        List<Operatorzy> getPrzekazaneWyslana()
        {
            List<Operatorzy> operatorztList = new List<Operatorzy>();
            // Mirrors getPrzekazaneOtrzymana, for the sent record and Typ "Wyslana".
            var query = _dc.Przekazanos.Where(w => w.Dokument == _wyslana.Id && w.Typ == "Wyslana");
            foreach (Przekazano przekazano in query)
            {
                if (przekazano.Operator != null)
                {
                    Operatorzy operatorzy =
                        _dc.Operatorzies.Where(w => w.ID == przekazano.Operator).FirstOrDefault<Operatorzy>();
                    operatorztList.Add(operatorzy);
                }

                if (przekazano.Grupa != null)
                {
                    operatorztList.AddRange(
                        _dc.Operatorzies.Where(w => w.Dzial == przekazano.Grupa));
                }
            }

            return operatorztList;
        }

        private void DodajsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                dodajDokument();
                // Close runs only when dodajDokument throws nothing, so on failure the dialog
                // stays open and the exception is shown instead.
                this.Close();
            }
            catch (Exception x)
            {
                ShowDialogInfo(x);
            }
        }
    }
}

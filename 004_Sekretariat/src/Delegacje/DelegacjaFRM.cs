/*
 * Edits one business-trip record held by a DelegacjaItem: the constructors load the lookup lists,
 * copy the record into the editors, register the required-field rules and, when editing, apply
 * rights. Changing either planned date copies it to the record and shows the record's recalculated
 * day count. Choosing an employee opens a separate form, which is handed this form so the choice
 * can come back through AddPracownik. Saving validates, writes the editors back, optionally
 * renumbers, saves the record and then its attachments, and refreshes the list form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.Słowniki;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Delegacje
{
    public partial class DelegacjaFRM : MojaForma
    {
        Main main;
        /// <summary>
        /// Used only for the dictionary queries; the record itself lives in del.Dc.
        /// </summary>
        Base.DataBase.BazaDataContext dc;
        ListaDelegacjiFRM lista;

        /// <summary>
        /// Set by NumerspinEdit_EditValueChanged when the number editor differs from the stored
        /// number; read by Zapisz to decide whether to renumber before saving.
        /// </summary>
        private bool ZmianaNumeracji;

        DelegacjaItem del;
        ZalacznikiControl _zalacznikiControl;

        /// <summary>
        /// Passing null to DelegacjaItem starts a new record; Prawa is not called here, so saving a
        /// new record is never blocked by rights.
        /// </summary>
        public DelegacjaFRM(Main main, ListaDelegacjiFRM lista)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;

            dc = new BazaDataContext();
            this.del = new DelegacjaItem(null, main._login.Operator);

            // Created after del so the attachments control gets the same record object.
            _zalacznikiControl = new ZalacznikiControl(del.Del, main);

            // Lists must be loaded before Bindowanie sets the lookup EditValues, otherwise those
            // values have no matching row.
            WczytajSłowniki();

            Bindowanie();

            Validacja();
        }

        public DelegacjaFRM(Main main, ListaDelegacjiFRM lista, Delegacja deleg)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            dc = new BazaDataContext();
            this.del = new DelegacjaItem(deleg, main._login.Operator);

            _zalacznikiControl = new ZalacznikiControl(del.Del, main);

            WczytajSłowniki();

            Bindowanie();

            Validacja();

            Prawa();
        }

        /// <summary>
        /// Blocks saving only for already stored records (Id other than 0) when the operator lacks
        /// the editing right.
        /// </summary>
        public void Prawa()
        {
            Administracja.Rights rights = new Administracja.Rights(main._login.Operator);
            if(!rights.IsAvailable("[Z] Delegacje:Poprawianie") && del.Del.Id != 0)
                ZapiszsimpleButton.Enabled = false;
        }

        public void AddPracownik(Operatorzy pracownik)
        {
            // The employee is fetched again by ID from del.Dc so the assigned entity belongs to
            // the same data context as the record.
            del.Del.Operatorzy = del.Dc.Operatorzies.Where(w => w.ID == pracownik.ID).FirstOrDefault();
            PracownikmemoEdit.Text = del.Del.Operatorzy.ToString();
        }

        private void WczytajSłowniki()
        {
            // ValueMember and DisplayMember are both Nazwa, so the edit value is the name text,
            // matching the string fields on the record.
            KrajDocelowylookUpEdit.Properties.DataSource = GetKraje();
            KrajDocelowylookUpEdit.Properties.ValueMember = "Nazwa";
            KrajDocelowylookUpEdit.Properties.DisplayMember = "Nazwa";
            SrodekTransportulookUpEdit.Properties.DataSource = GetSrodkiTransportu();
            SrodekTransportulookUpEdit.Properties.ValueMember = "Nazwa";
            SrodekTransportulookUpEdit.Properties.DisplayMember = "Nazwa";

            StatuslookUpEdit.Properties.DataSource = SlownikClass.GetSlowniki(Base.Enum.Slowniki.SlownikTyp.StatusyDelegacji);
            StatuslookUpEdit.Properties.ValueMember = "Nazwa";
            StatuslookUpEdit.Properties.DisplayMember = "Nazwa";
        }

        private void Bindowanie()
        {
            // Id 0 means the record has no stored number yet, so a placeholder is shown and the
            // number editor stays hidden as set in the designer.
            if (del.Del.Id == 0)
            {
                LPtextEdit.Text = "(autonumeracja)";
                Text = "Nowa delegacja";
            }
            else
            {
                LPtextEdit.Text = del.Del.NumerPelny;
                NumerlabelControl.Visible = true;
                NumerspinEdit.Visible = true;
                // Raises NumerspinEdit_EditValueChanged, but the value equals the stored number,
                // so ZmianaNumeracji stays false.
                NumerspinEdit.Value = Convert.ToDecimal(del.Del.Numer);
            }
            DotextEdit.Text = del.Del.Do;
            WcelutextEdit.Text = del.Del.Wcelu;
            DatadateEdit.DateTime = del.Del.Data.Value;
            // Setting the planned dates raises their change handlers, which write the same values
            // back and refresh the day count.
            PlanowaneRozdateEdit.DateTime = del.Del.PlanowaneRozpoczecie.Value;
            PlanowaneZakdateEdit.DateTime = del.Del.PlanowaneZakonczenie.Value;
            SrodekTransportulookUpEdit.EditValue = del.Del.SrodekTransportu;
            KrajDocelowylookUpEdit.EditValue = del.Del.KrajDocelowy;
            if (del.Del.Pracownik != null)
                PracownikmemoEdit.Text = del.Del.Operatorzy.ToString();
            DnispinEdit.Value = del.Del.IloscDni;

            if (_zalacznikiControl != null)
            {
                // The attachments control is sized to fill its tab page before being added.
                _zalacznikiControl.Width = ZalacznikixtraTabPage.Width;
                _zalacznikiControl.Height = ZalacznikixtraTabPage.Height;
                ZalacznikixtraTabPage.Controls.Add(_zalacznikiControl);
            }

            StatuslookUpEdit.EditValue = del.Del.Status;
        }

        /// <summary>
        /// The three IsNotBlank rules are checked by dxValidationProvider1.Validate on save; the
        /// employee box is read-only, so only AddPracownik can satisfy its rule.
        /// </summary>
        private void Validacja()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule CVRpracownik = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            CVRpracownik.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            CVRpracownik.ErrorText = "Podaj pracownika";
            dxValidationProvider1.SetValidationRule(PracownikmemoEdit, CVRpracownik);

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule CVRtransport = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            CVRtransport.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            CVRtransport.ErrorText = "Podaj środek transportu";
            dxValidationProvider1.SetValidationRule(SrodekTransportulookUpEdit, CVRtransport);

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule CVRkraj = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            CVRkraj.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            CVRkraj.ErrorText = "Podaj kraj";
            dxValidationProvider1.SetValidationRule(KrajDocelowylookUpEdit, CVRkraj);
        }

        private List<Base.DataBase.Slowniki> GetKraje()
        {
            // Dictionary rows are matched on the enum member's name as text and sorted by name.
            return new List<Base.DataBase.Slowniki>(
                    dc.Slownikis.Where(w => w.Typ == Base.Enum.Slowniki.SlownikTyp.Kraje.ToString()).OrderBy(o => o.Nazwa).ToList()
                );
        }

        private List<Base.DataBase.Slowniki> GetSrodkiTransportu()
        {
            return new List<Base.DataBase.Slowniki>(
                dc.Slownikis.Where(w => w.Typ == Base.Enum.Slowniki.SlownikTyp.SrodekTransportu.ToString()).OrderBy(o => o.Nazwa).ToList()
                   );
        }

        private void Zapisz()
        {
            // The document date keeps only the day, while the planned dates keep their time,
            // matching the "g" edit format.
            del.Del.Data = DatadateEdit.DateTime.Date;
            del.Del.PlanowaneRozpoczecie = PlanowaneRozdateEdit.DateTime;
            del.Del.PlanowaneZakonczenie = PlanowaneZakdateEdit.DateTime;
            // Text of a lookup equals its Nazwa value, so the chosen name is stored.
            del.Del.SrodekTransportu = SrodekTransportulookUpEdit.Text;
            del.Del.KrajDocelowy = KrajDocelowylookUpEdit.Text;
            del.Del.Wcelu = WcelutextEdit.Text;
            del.Del.Do = DotextEdit.Text;
            // With no status selected an empty string is stored.
            if(StatuslookUpEdit.EditValue != null)
                del.Del.Status = StatuslookUpEdit.Text;
            else
                del.Del.Status = "";

            // Renumbering is applied before Save so it is persisted in the same save.
            if (ZmianaNumeracji)
                del.ZmianaNumeracji(Convert.ToInt32(NumerspinEdit.Value));

            del.Save();

            // Attachments are saved after the record itself, using the same record object.
            _zalacznikiControl.Zapisz(del.Del);
        }

        private void PrzeliczIloscDni()
        {
            // Year 1 is DateTime.MinValue, taken as an empty editor; such a date is not copied to
            // the record.
            if (PlanowaneRozdateEdit.DateTime.Year != 1)
            {
                del.Del.PlanowaneRozpoczecie = PlanowaneRozdateEdit.DateTime;
            }

            if (PlanowaneZakdateEdit.DateTime.Year != 1)
            { 
                del.Del.PlanowaneZakonczenie = PlanowaneZakdateEdit.DateTime;
            }

            // The day count is whatever the record computes from its two planned dates.
            DnispinEdit.Value = del.Del.IloscDni;
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // When validation fails nothing is saved and the form stays open with the errors
                // marked.
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    // The list is reloaded before closing so it shows the saved record.
                    lista.WczytajDane();
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure while saving is shown in a dialog and the form stays open.
                ShowDialogInfo(ex);
            }
        }

        private void NumerspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Example: stored number 5, user enters 7 gives true; setting it back to 5 gives false
            // again.
            if (Convert.ToInt32(NumerspinEdit.Value) != del.Del.Numer)
                ZmianaNumeracji = true;
            else
                ZmianaNumeracji = false;
        }

        private void MenuKontrahentbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The caption matches the "Dodaj" button defined on MenuKontrahentbuttonEdit.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    // The employee form receives this form and opens as an MDI child of main.
                    Administracja.PracownicyFRM pracownicyFRM = new Administracja.PracownicyFRM(this, main);
                    pracownicyFRM.MdiParent = main;
                    pracownicyFRM.Show();
                    break;
            }
        }

        /// <summary>
        /// Errors from the recalculation are shown instead of being thrown out of the event.
        /// </summary>
        private void PlanowaneRozdateEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                PrzeliczIloscDni();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PlanowaneZakdateEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                PrzeliczIloscDni();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
    }
}

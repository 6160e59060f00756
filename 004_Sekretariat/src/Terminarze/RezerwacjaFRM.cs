/*
 * Shows one booking record for editing: either a new one (id 0, with calendar, start and stop
 * preset by the caller) or an existing one loaded by id through RezerwacjaClass. Each constructor
 * builds the controls, fills the calendar lookup, copies the record into the editors, adds
 * validation and then applies rights, in that order. The feature grid and contractor grid bind
 * directly to the lists held by rezerwacja. Saving copies the editors back, calls Zapisz on the
 * record and asks the parent form to reload before closing.
 */
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sekretariat.Terminarze
{
    public partial class RezerwacjaFRM : MojaForma
    {
        /// <summary>
        /// Supplies the logged-in operator and is the MDI parent of the contractor list form.
        /// </summary>
        Main main;
        /// <summary>
        /// May be null; the save handler checks it before asking it to reload.
        /// </summary>
        TerminarzeFRM terminarzeFRM;
        /// <summary>
        /// Holds the edited record plus its Cechy and KontrahenciList, which the grids bind to.
        /// </summary>
        RezerwacjaClass rezerwacja;

        /// <summary>
        /// Passing 0 as id creates a new record; the arguments are set before Binowanie so the
        /// editors show them. WczytajTerminarze must run before Binowanie, so the lookup has rows
        /// when its EditValue is set.
        /// </summary>
        public RezerwacjaFRM(Main main, TerminarzeFRM terminarzeFRM, int Terminarz, DateTime Start, DateTime End)
        {
            this.main = main;
            InitializeComponent();
            this.terminarzeFRM = terminarzeFRM;
            rezerwacja = new RezerwacjaClass(main._login.Operator, 0);
            rezerwacja.Rezerwacja.Terminarz = Terminarz;
            rezerwacja.Rezerwacja.Start = Start;
            rezerwacja.Rezerwacja.Stop = End;
            WczytajTerminarze();
            Binowanie();
            Validacja();
            Prawa();
        }

        /// <summary>
        /// Loads the record with the given id and follows the same setup order as the other
        /// constructor.
        /// </summary>
        public RezerwacjaFRM(Main main, TerminarzeFRM terminarzeFRM, int Rezerwacja)
        {
            this.main = main;
            InitializeComponent();
            this.terminarzeFRM = terminarzeFRM;
            rezerwacja = new RezerwacjaClass(main._login.Operator, Rezerwacja);
            WczytajTerminarze();
            Binowanie();
            Validacja();
            Prawa();
        }

        /// <summary>
        /// Only the task field is required; while it is blank, Validate in the save handler returns
        /// false and nothing is saved.
        /// </summary>
        void Validacja()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule rule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            rule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            rule5.ErrorText = "Uzupełnij";
            dxValidationProvider1.SetValidationRule(ZadanieetextEdit, rule5);
        }

        /// <summary>
        /// Terminarz, Start and Stop are read with .Value, so a missing one throws; the dialog
        /// shows the error, and the controls after that line stay empty with the grids unbound.
        /// </summary>
        void Binowanie()
        {
            try
            {
                ZadanieetextEdit.Text = rezerwacja.Rezerwacja.Zadanie;
                TerminarzlookUpEdit.EditValue = rezerwacja.Rezerwacja.Terminarz.Value;
                StartdateEdit.DateTime = rezerwacja.Rezerwacja.Start.Value;
                EnddateEdit.DateTime = rezerwacja.Rezerwacja.Stop.Value;
                AdrestextEdit.Text = rezerwacja.Rezerwacja.Adres;
                OsobatextEdit.Text = rezerwacja.Rezerwacja.Osoba;
                OpismemoEdit.Text = rezerwacja.Rezerwacja.Opis;
                rezerwacja.WczytajCechy();
                CechygridControl.DataSource = rezerwacja.Cechy;
                KontrahencigridControl.DataSource = rezerwacja.KontrahenciList;
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        /// <summary>
        /// The date check runs before any field is copied, so a rejected save leaves the record
        /// unchanged; equal start and end pass. A null lookup value converts to 0.
        /// </summary>
        void Zapisz()
        {
            if(EnddateEdit.DateTime < StartdateEdit.DateTime)
                throw new InfoException("Data końcowa jest mniejsza od daty początkowej");

            rezerwacja.Rezerwacja.Zadanie = ZadanieetextEdit.Text;
            rezerwacja.Rezerwacja.Terminarz = Convert.ToInt32(TerminarzlookUpEdit.EditValue);
            rezerwacja.Rezerwacja.Start = StartdateEdit.DateTime;
            rezerwacja.Rezerwacja.Stop = EnddateEdit.DateTime;
            rezerwacja.Rezerwacja.Adres = AdrestextEdit.Text;
            rezerwacja.Rezerwacja.Osoba = OsobatextEdit.Text;
            rezerwacja.Rezerwacja.Opis = OpismemoEdit.Text;
            rezerwacja.Zapisz();
        }
        /// <summary>
        /// Saving is allowed only for the record's owner (Login equals the operator ID) or for an
        /// operator with ObslugujeSekretariat set. This runs after loading because it reads Login.
        /// </summary>
        void Prawa()
        {
            if (main._login.Operator.ID != rezerwacja.Rezerwacja.Login &&
                main._login.Operator.ObslugujeSekretariat == false)
            {
                ZapiszsimpleButton.Enabled = false;
            }
        }
        #region WczytujeListyZewnętrzne
        void WczytajTerminarze()
        {
            try
            {
                // ValueMember "Id" must match the integers stored in Terminarz, since Binowanie
                // sets EditValue from that field.
                TerminarzlookUpEdit.Properties.DataSource = TerminarzeClass.GetTerminarze(main._login.Operator);
                TerminarzlookUpEdit.Properties.DisplayMember = "Nazwa";
                TerminarzlookUpEdit.Properties.ValueMember = "Id";
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }
        #endregion
        #region EventyZewnętrzne
        /// <summary>
        /// Adds contractors from outside the form; the grid is refreshed so that rows added to the
        /// bound list appear.
        /// </summary>
        public void AddKontrahent(List<Kontrahenci> kontrahent)
        {
            rezerwacja.DodajKontrahenta(kontrahent);
            KontrahencigridControl.RefreshDataSource();
            KontrahencigridControl.Refresh();
            RezerwacjakontrahencigridView.RefreshData();
        }
        #endregion
        #region Eventy
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The parent reload and Close run only after a successful Zapisz; an exception
                // skips them and leaves the form open.
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    if (terminarzeFRM != null)
                        terminarzeFRM.WczytajRezerwacje();
                    this.Close();
                }
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        /// <summary>
        /// Chooses the display editor from each row's Typ: for example, "Liczba" shows the value
        /// with four decimals (N4). "Lista" and unknown types keep the column's default display.
        /// </summary>
        private void CechygridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "WartoscUzupelniona")
            {
                CechyTerminarzy row = (CechyTerminarzy)RezerwacjaCechygridView.GetRow(e.RowHandle);
                switch(row.Typ)
                {
                    case "Liczba": e.RepositoryItem = LiczbarepositoryItemSpinEdit; break;
                    case "Logiczna": e.RepositoryItem = LogicznerepositoryItemCheckEdit; break;
                    case "Tekst": e.RepositoryItem = TekstrepositoryItemTextEdit; break;
                }
            }
        }

        /// <summary>
        /// Only while editing, "Lista" rows share one combo whose items are rebuilt from Wartosc
        /// split on '\n'. For example, "A\nB" gives A and B. The list is cleared first so that
        /// items from a previous row do not remain.
        /// </summary>
        private void CechygridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "WartoscUzupelniona")
            {
                CechyTerminarzy row = (CechyTerminarzy)RezerwacjaCechygridView.GetRow(e.RowHandle);
                switch (row.Typ)
                {
                    case "Lista":
                        ListarepositoryItemComboBox.Items.Clear();
                        string[] items = row.Wartosc.Split('\n');
                        ListarepositoryItemComboBox.Items.AddRange(items);
                        e.RepositoryItem = ListarepositoryItemComboBox; break;
                }
            }
        }
        #endregion
        #region KontrahencigridView
        private void KontrahencibuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The button captions set in InitializeComponent must match these strings exactly.
                switch(e.Button.Caption)
                {
                    case "Dodaj":
                        Sekretariat.Słowniki.ListaKontrahentowFRM fRM = new Sekretariat.Słowniki.ListaKontrahentowFRM(main, this);
                        // Opens the list non-modally as an MDI child of main and passes this form
                        // to it.
                        fRM.MdiParent = main;
                        fRM.Show();
                        break;
                    case "Usuń":
                        // Rows are collected before any removal, so that removing items does not
                        // invalidate the remaining handles from GetSelectedRows.
                        List<Kontrahenci> kontrahenci = new List<Kontrahenci>();
                        int[] rows = RezerwacjakontrahencigridView.GetSelectedRows();
                        foreach(int rowHandle in rows)
                        {
                            Kontrahenci kontrahent = (Kontrahenci)RezerwacjakontrahencigridView.GetRow(rowHandle);
                            kontrahenci.Add(kontrahent);
                        }
                        foreach(Kontrahenci kontrahent in kontrahenci)
                            rezerwacja.UsunKontrahenta(kontrahent);
                        KontrahencigridControl.RefreshDataSource();
                        KontrahencigridControl.Refresh();
                        RezerwacjakontrahencigridView.RefreshData();
                        break;
                }
            }
            catch(Exception ex) { ShowDialogInfo(ex); }
        }
        #endregion
    }
}

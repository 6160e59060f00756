/*
 * Edits a single document definition in a tabbed form with general fields and a numbering mask,
 * two field lists (document section and description section), and a permissions grid. The
 * constructor loads the definition by id, using 0 for a new one. Bindowanie then copies its values
 * into the controls, Validacja adds not-blank rules, and Prawa binds the permissions. The save
 * button validates first; Zapisz copies the controls back into _definicja and calls its Zapisz;
 * the list form is then reloaded and this form closes. Each field grid shows a list built from
 * _definicja.Cechy filtered by Sekcja, rebuilt after every add or remove, and CustomRowCellEdit
 * picks the Value editor from each row's Typ.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.WorkFlow;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.WorkFlow
{
    public partial class DefinicjaDokumentuFRM : MojaForma, Base.IForm
    {
        /// <summary>
        /// Working copy of the definition, its fields (Cechy) and permissions (ListaPraw); every
        /// edit in the form goes through it until Zapisz.
        /// </summary>
        private DefincjaDokumentuClass _definicja;
        /// <summary>
        /// List form whose WczytajDefinicje is called after a successful save.
        /// </summary>
        DefinicjeDokumentowFRM definicjeFRM;
        /// <summary>
        /// Supplies the logged-in operator whose permission row is pre-checked for a new
        /// definition.
        /// </summary>
        Sekretariat.Main main;
        public DefinicjaDokumentuFRM(Sekretariat.Base.DataBase.DefinicjeDokumentow definicja, DefinicjeDokumentowFRM definicjeFRM, Sekretariat.Main Main)
        {
            InitializeComponent();
            this.definicjeFRM = definicjeFRM;
            main = Main;
            // A null definicja means a new definition, built with id 0; otherwise only the Id is
            // passed on.
            if (definicja == null) _definicja = new DefincjaDokumentuClass(0);
            else _definicja = new DefincjaDokumentuClass(definicja.Id);
            // Order matters: Bindowanie marks the operator's Dostepna entry in ListaPraw before
            // Prawa hands that list to the grid.
            Bindowanie();
            Validacja();
            Prawa();
        }
        public void Prawa()
        {
            // The designer groups these rows by DzialNazwa (GroupCount 1, ascending sort) and
            // shows PracownikName and Dostepna.
            PrawagridControl.DataSource = _definicja.ListaPraw;
        }
        public void Validacja()
        {
            // These rules are only checked when dxValidationProvider1.Validate runs in the save
            // handler; a blank symbol or name blocks saving and shows these messages.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Uzupełnij symbol";
            dxValidationProvider1.SetValidationRule(SymboltextEdit, conditionValidationRule1);

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Uzupełnij nazwa";
            dxValidationProvider1.SetValidationRule(NazwatextEdit, conditionValidationRule2);
        }
        public void Bindowanie()
        {
            // Id 0 marks an unsaved definition, so there is no symbol or name yet for the title.
            if (_definicja.Definicja.Id == 0)
            {
                this.Text = "Nowa definicja";

                //dodanie prawa operatora dodającego definicję
                var op = _definicja.ListaPraw.Where(w => w.Operator == main._login.Operator.ID).FirstOrDefault();
                // If the logged-in operator has no row, FirstOrDefault returns null and no
                // permission is set.
                if (op != null) op.Dostepna = true;

            }
            else this.Text = _definicja.Definicja.Symbol + "-" + _definicja.Definicja.Nazwa;
            SymboltextEdit.Text = _definicja.Definicja.Symbol;
            NazwatextEdit.Text = _definicja.Definicja.Nazwa;
            // Nullable flags read as false when the stored value is null.
            ZablokowanacheckEdit.Checked = _definicja.Definicja.Zablokowana ?? false;
            DlaKontrahentowcheckEdit.Checked = _definicja.Definicja.DlaKontrahentow ?? false;
            DlaPracownikowcheckEdit.Checked = _definicja.Definicja.DlaPracownikow ?? false;
            MaskaNumeracjatextEdit.Text = _definicja.Definicja.MaskaNumeracji;
            // Each grid gets its own ToList of the matching Sekcja. Items added to or removed from
            // _definicja.Cechy only show after DataSource is reassigned, which the button handlers
            // do. Cell edits change the CechyDef objects themselves.
            CechyDokumentugridControl.DataSource = _definicja.Cechy.Where(w => w.Sekcja == "Dokument").ToList();
            OpisgridControl.DataSource = _definicja.Cechy.Where(w => w.Sekcja == "Opis").ToList();
            // A null separator is shown as a backslash, so a new definition starts with "\" rather
            // than an empty field.
            SeparatorNumeracjatextEdit.Text = (_definicja.Definicja.Separator ?? '\\').ToString();
            Sekretariat.Słowniki.SlownikClass s = new Słowniki.SlownikClass(Base.Enum.Slowniki.SlownikTyp.GrupyDokumentow);
            // A blank entry with Id 0 is added so that "no group" can be chosen; Zapisz turns 0
            // back into a null Grupa.
            s.View.Add(new Base.DataBase.Slowniki() { Nazwa = "", Id = 0 });
            GrupalookUpEdit.Properties.DataSource = s.View;
            GrupalookUpEdit.Properties.ValueMember = "Id";
            GrupalookUpEdit.Properties.DisplayMember = "Nazwa";
            GrupalookUpEdit.EditValue = 0;
            // A stored group overrides the default 0 set just above.
            if (_definicja.Definicja.Grupa != null) GrupalookUpEdit.EditValue = _definicja.Definicja.Grupa.Value;
        }
        public void Zapisz()
        {
            _definicja.Definicja.Symbol = SymboltextEdit.Text;
            _definicja.Definicja.Nazwa = NazwatextEdit.Text;
            _definicja.Definicja.Zablokowana = ZablokowanacheckEdit.Checked;
            _definicja.Definicja.DlaKontrahentow = DlaKontrahentowcheckEdit.Checked;
            _definicja.Definicja.DlaPracownikow = DlaPracownikowcheckEdit.Checked;
            _definicja.Definicja.MaskaNumeracji = MaskaNumeracjatextEdit.Text;
            // Convert.ToChar needs exactly one character. Empty text throws here, before
            // _definicja.Zapisz, and the save handler shows the error. MaxLength 1 in the designer
            // caps the field at one character.
            _definicja.Definicja.Separator = Convert.ToChar(SeparatorNumeracjatextEdit.Text);
            if (GrupalookUpEdit.EditValue != null)
            {
                // EditValue holds the lookup's Id (ValueMember), so it is cast to int; for example
                // Id 0 clears the group and Id 5 stores 5.
                int id = (int)GrupalookUpEdit.EditValue;
                if (id == 0) _definicja.Definicja.Grupa = null;
                else _definicja.Definicja.Grupa = id;
            }

            // Runs only after every control value has been copied into Definicja above.
            _definicja.Zapisz();
            
     
        }

        private void DodajNumeracjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Appends the chosen part and then the separator, so both must be filled. Example:
                // an empty mask plus Symbol and "/" gives "Symbol/", and Numer next gives
                // "Symbol/Numer/"; the trailing separator stays.
                if (CzlonNumeracjacomboBoxEdit.Text.Length != 0 && SeparatorNumeracjatextEdit.Text.Length != 0) 
                    MaskaNumeracjatextEdit.Text = MaskaNumeracjatextEdit.Text + CzlonNumeracjacomboBoxEdit.Text + SeparatorNumeracjatextEdit.Text;                 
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

        private void ZapiszFormsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate applies the rules from Validacja; on false nothing is saved and the
                // form stays open.
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    // Reloads the list before closing; an exception in Zapisz skips both the
                    // reload and the close.
                    definicjeFRM.WczytajDefinicje();
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void CechyDokumentbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Buttons are matched by the Caption set in the designer ("Dodaj", "Usuń"), so
                // renaming a caption stops its branch from running.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        {
                            // New fields start as Tekst with empty name and value, so
                            // CustomRowCellEdit gives them the text editor.
                            _definicja.DodajCeche(Nazwa: "", Sekcja: "Dokument", Opis: "", Typ: "Tekst", Value: "", Kolejnosc: null, Width: null);
                            CechyDokumentugridControl.DataSource = _definicja.Cechy.Where(w => w.Sekcja == "Dokument").ToList();
                            break;
                        }
                    case "Usuń":
                        {
                            // GetFocusedRow gives null on an empty grid, and then nothing is
                            // removed. Removal goes by Guid, not by position in the filtered list.
                            CechyDef cecha = (CechyDef)DokumentCechygridView.GetFocusedRow();
                            if (cecha != null)
                            {
                                _definicja.UsunCeche(cecha.Guid);
                                CechyDokumentugridControl.DataSource = _definicja.Cechy.Where(w => w.Sekcja == "Dokument").ToList();
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void CechyOpisbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        {
                            // Same as the document section, but rows are tagged "Opis" and shown
                            // in OpisgridControl.
                            _definicja.DodajCeche(Nazwa: "", Sekcja: "Opis", Opis: "", Typ: "Tekst", Value: "", Kolejnosc: null, Width: null);
                            OpisgridControl.DataSource = _definicja.Cechy.Where(w => w.Sekcja == "Opis").ToList();
                            break;
                        }
                    case "Usuń":
                        {
                            CechyDef cecha = (CechyDef)OpisCechygridView.GetFocusedRow();
                            if (cecha != null)
                            {
                                _definicja.UsunCeche(cecha.Guid);
                                OpisgridControl.DataSource = _definicja.Cechy.Where(w => w.Sekcja == "Opis").ToList();
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void DokumentCechygridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                // Only the Value column gets a per-row editor; the Typ column keeps the combo box
                // set in the designer. A Typ outside the five cases keeps the column's default
                // editor, and Słownik uses a memo edit.
                if (e.Column.FieldName == "Value")
                {
                    CechyDef w = (CechyDef)DokumentCechygridView.GetRow(e.RowHandle);
                    switch (w.Typ)
                    {
                        case "Data":
                            {
                                e.RepositoryItem = DokumentDatarepositoryItemDateEdit;
                                break;
                            }
                        case "Liczba":
                            {
                                e.RepositoryItem = DokumentLiczbarepositoryItemSpinEdit;
                                break;
                            }
                        case "Słownik":
                            {
                                e.RepositoryItem = DokumentListarepositoryItemMemoEdit;
                                break;
                            }
                        case "Logiczna":
                            {
                                e.RepositoryItem = DokumentLogicznerepositoryItemCheckEdit;
                                break;
                            }
                        case "Tekst":
                            {
                                e.RepositoryItem = DokumentTekstrepositoryItemTextEdit;
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void TyprepositoryItemComboBox_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // sender is the in-cell ComboBoxEdit created from the repository item. Its Text is
                // written straight to the focused row's Typ, so the Value cell's editor follows
                // the newly picked type.
                var item = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                CechyDef cechy = (CechyDef)DokumentCechygridView.GetFocusedRow();
                cechy.Typ = item.Text;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void OpisDokumenturepositoryItemComboBox_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var item = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                CechyDef cechy = (CechyDef)OpisCechygridView.GetFocusedRow();
                // Mirrors the document-section handler for the description grid.
                cechy.Typ = item.Text;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OpisCechygridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Value")
                {
                    // Same Typ-to-editor mapping as the document grid, but with the Opis
                    // repository items registered on OpisgridControl.
                    CechyDef w = (CechyDef)OpisCechygridView.GetRow(e.RowHandle);
                    switch (w.Typ)
                    {
                        case "Data":
                            {
                                e.RepositoryItem = OpisDokumenturepositoryItemDateEdit;
                                break;
                            }
                        case "Liczba":
                            {
                                e.RepositoryItem = OpisDokumenturepositoryItemSpinEdit;
                                break;
                            }
                        case "Słownik":
                            {
                                e.RepositoryItem = OpisDokumenturepositoryItemMemoEdit;
                                break;
                            }
                        case "Logiczna":
                            {
                                e.RepositoryItem = OpisDokumenturepositoryItemCheckEdit;
                                break;
                            }
                        case "Tekst":
                            {
                                e.RepositoryItem = OpisDokumenturepositoryItemTextEdit;
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
    }
}

/*
 * Provides the dialog that creates or edits one Terminarz record through a TerminarzClass wrapper
 * built for the logged-in operator. Each constructor builds the wrapper, registers the
 * required-field rules, fills the editors and grids from it (Bindowanie), then makes sure every
 * operator has a permission row (Prawa). The grids and the photo loader write straight into the
 * wrapper's collections and record. Only name, kind and the reservation flag are copied back from
 * the editors, and only when Zapisz passes validation. After that the wrapper saves, the parent
 * list is rebound and the dialog closes.
 */
using DevExpress.XtraEditors;
using Sekretariat.Base.DataBase;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Terminarze
{
    public partial class TerminarzFRM : MojaForma
    {
        private Main main;
        private TerminarzeListaFRM lista;
        /// <summary>
        /// Single source of data for the whole form; all grids are bound to its lists, so grid
        /// edits need no separate copy step before Save.
        /// </summary>
        private TerminarzClass _terminarz;

        public TerminarzFRM(Main main, TerminarzeListaFRM lista)
        {
            InitializeComponent();

            this.main = main;
            this.lista = lista;

            // A null record is passed for a new entry. The wrapper must exist before Bindowanie
            // and Prawa run, because both read _terminarz.Terminarz.
            _terminarz = new TerminarzClass(null, main._login.Operator);
            Validacja();
            Bindowanie();
            Prawa();
        }

        public TerminarzFRM(Main main, TerminarzeListaFRM lista, Base.DataBase.Terminarz terminarz)
        {
            InitializeComponent();

            this.main = main;
            this.lista = lista;

            _terminarz = new TerminarzClass(terminarz, main._login.Operator);
            Validacja();
            Bindowanie();
            Prawa();
        }

        /// <summary>
        /// Both rules are checked together by dxValidationProvider1.Validate() in the save handler,
        /// so a blank name or an unselected kind stops the save.
        /// </summary>
        private void Validacja()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule r = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            r.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            r.ErrorText = "Podaj nazwę";
            dxValidationProvider1.SetValidationRule(NazwatextEdit, r);

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule r2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            r2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            r2.ErrorText = "Wybierz rodzaj";
            dxValidationProvider1.SetValidationRule(RodzajlookUpEdit, r2);
        }

        /// <summary>
        /// Gives every operator exactly one visible permission row, in Kod order. For example, with
        /// three operators and a record that already holds a row for one of them, two rows are
        /// added with Dostepny false and the existing row keeps its value.
        /// </summary>
        private void Prawa()
        {
            try
            {
                foreach (var ope in main._konfiguracja._dc.Operatorzies.OrderBy(o => o.Kod))
                {
                    var p = _terminarz.Terminarz.TerminarzPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                    if (p == null)
                    {
                        p = new Base.DataBase.TerminarzPrawa() { Operator = ope.ID, Dostepny = false };
                        _terminarz.Terminarz.TerminarzPrawas.Add(p);
                    }
                    // The department name is refreshed on every row, new or old, because the
                    // Uprawnienia grid groups and sorts by DzialS.
                    p.DzialS= ope.DzialNazwa;
                }
                PrawagridControl.DataSource = _terminarz.Terminarz.TerminarzPrawas;




            }
            catch (Exception e)
            {
                base.ShowDialogInfo(e);
            }
        }

        private void Bindowanie()
        {
            try
            {
                // ValueMember and DisplayMember are set before EditValue is assigned below, so the
                // stored integer is matched against the Id column and shown by its Nazwa.
                RodzajlookUpEdit.Properties.DataSource = _terminarz.GetRodzaje();
                RodzajlookUpEdit.Properties.ValueMember = "Id";
                RodzajlookUpEdit.Properties.DisplayMember = "Nazwa";
                PilnujRezerwacjicheckEdit.Checked = _terminarz.PilnujRezerwacji;


                // A null photo leaves the picture box empty. The stream is not closed because
                // Image.FromStream needs it open for the lifetime of the image.
                if (_terminarz.Terminarz.Zdjecie != null)
                {
                    Stream strm = new MemoryStream(_terminarz.Terminarz.Zdjecie);
                    ZdjeciepictureEdit.Image = Image.FromStream(strm);
                }

                NazwatextEdit.Text = _terminarz.Terminarz.Nazwa;
                // A null Rodzaj leaves the lookup blank, so the "Wybierz rodzaj" rule blocks
                // saving until a kind is picked.
                if (_terminarz.Terminarz.Rodzaj != null) RodzajlookUpEdit.EditValue = _terminarz.Terminarz.Rodzaj.Value;

                WlasciwoscigridControl.DataSource = _terminarz.Wlasciwosci;
                CechygridControl.DataSource = _terminarz.Cechy;
            }
            catch (Exception e)
            {
                base.ShowDialogInfo(e);
            }
        }

        /// <summary>
        /// Copies only the three editor values that are not data-bound. The photo, properties,
        /// features and permissions are already in _terminarz. Validation has already rejected a
        /// blank EditValue before the Convert.ToInt32 call.
        /// </summary>
        private void Zapisz()
        {
            _terminarz.Terminarz.Nazwa = NazwatextEdit.Text;
            _terminarz.Terminarz.Rodzaj = Convert.ToInt32(RodzajlookUpEdit.EditValue);
           
            _terminarz.Terminarz.PilnujRezerwacji = PilnujRezerwacjicheckEdit.Checked;
        }     

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: values are copied before Save, and the list is rebound only after Save so
        /// it shows the stored state. If any step throws, the dialog stays open with its edits.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    _terminarz.Save();
                    lista.Bindowanie();
                    this.Close();
                }
            }
            catch (Exception x)
            {
                base.ShowDialogInfo(x);
            }

        }

        private void buttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Matches the button's caption text, so "Dodaj" and "Usuń" must stay identical to
                // the captions set in the designer. Any other button does nothing.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        _terminarz.DodajWlasciwosc();
                        WlasciwoscigridControl.RefreshDataSource();
                        break;

                    case "Usuń":
                        Base.DataBase.TerminarzWlasciwosci wl = (Base.DataBase.TerminarzWlasciwosci)TerminarzWlasciwoscgridView.GetFocusedRow();
                        if (wl != null) _terminarz.UsunWlasciwosc(wl);
                        WlasciwoscigridControl.RefreshDataSource();
                        break;
                }
            }
            catch (Exception x)
            {
                base.ShowDialogInfo(x);
            }
        }       

        private void WczytajsimpleButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();


                openFileDialog1.Filter = " (*.jpg)|*.jpg|Wszystkie pliki (*.*)|*.*";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The raw file bytes are stored unchanged as Zdjecie; Bindowanie decodes these
                    // same bytes the next time the form opens.
                    byte[] data = File.ReadAllBytes(openFileDialog1.FileName);
                    Stream strm = new MemoryStream(data);
                    _terminarz.Terminarz.Zdjecie = data;
                    ZdjeciepictureEdit.Image = Image.FromStream(strm);
                }
            }
            catch (Exception x)
            {
                base.ShowDialogInfo(x);
            }
        }

       

        private void CechybuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        _terminarz.DodajCeche();
                        CechygridControl.RefreshDataSource();
                        break;

                    case "Usuń":
                        Base.DataBase.CechyTerminarzy akt = (Base.DataBase.CechyTerminarzy)TerminarzCechygridView.GetFocusedRow();
                        if (akt != null)
                        {
                            _terminarz.UsunCeche(akt);
                            CechygridControl.RefreshDataSource();
                        }
                        break;
                }
            }
            catch (Exception x)
            {
                base.ShowDialogInfo(x);
            }
        }

        /// <summary>
        /// Writes the chosen type into the focused row at once, so CustomRowCellEdit can pick the
        /// matching Wartosc editor for that row right away.
        /// </summary>
        private void TyprepositoryItemComboBox_EditValueChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cbo = (ComboBoxEdit)sender;
            CechyTerminarzy akt = (CechyTerminarzy)TerminarzCechygridView.GetFocusedRow();
            akt.Typ = cbo.Text;

        }

        /// <summary>
        /// Chooses the Wartosc editor per row from its Typ. For example, "Liczba" gets the spin
        /// editor with an N4 mask, so 2.5 is shown with four decimals. A Typ outside the four combo
        /// strings keeps the column's default editor.
        /// </summary>
        private void CechygridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "Wartosc")
            {
                var row = (CechyTerminarzy)TerminarzCechygridView.GetRow(e.RowHandle);
                switch (row.Typ)
                {
                    case "Liczba":
                        e.RepositoryItem = LiczbarepositoryItemSpinEdit;
                        break;
                    case "Lista":
                        e.RepositoryItem = ListarepositoryItemMemoEdit;
                        break;
                    case "Logiczna":
                        e.RepositoryItem = LogicznerepositoryItemCheckEdit;
                        break;
                    case "Tekst":
                        e.RepositoryItem = TekstrepositoryItemTextEdit;
                        break;
                }
            }
        }
    }
}

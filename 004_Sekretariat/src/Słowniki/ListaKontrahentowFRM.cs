/*
 * Shows the contractor list from the database in a DevExpress grid, either on its own for
 * browsing, editing and deleting, or as a picker opened from another form. Each constructor loads
 * the group filter, the contractors, the operator's rights and the saved grid layout, in that
 * order. A picker constructor also stores its caller, and double-clicking a row or pressing Dodaj
 * hands the focused or selected contractors back to that caller and closes. The contractors the
 * operator may see depend on the ObslugujeSekretariat flag and the rights checks. When the
 * configuration's BuforowanieKontrahentow is on, rows are read in growing batches, and the grid's
 * filter is pushed into the query.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat;
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Administracja;
using Sekretariat.Korespondencja;
using Sekretariat.Mailling;
using Sekretariat.SMS;
using Sekretariat.Terminarze;
using Sekretariat.Umowy;
using Sekretariat.Wyjscie;
using Sekretariat.Wyposazenie;
using Sekretariat.WorkFlow;
using Sekretariat.Zadania;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;


namespace Sekretariat.Słowniki
{
    public partial class ListaKontrahentowFRM : MojaForma
    {
        #region Pola
        /// <summary>
        /// LINQ to SQL context for every query and delete here. Each load replaces it with a new
        /// one, and the current instance is passed to KontrahentFRM and UprawnieniaFRM when they
        /// are opened.
        /// </summary>
        BazaDataContext baza;
        Main main;
        /// <summary>
        /// Full loaded list. The grid is bound either to this list or to a copy made when a group
        /// is chosen, so code that changes rows must update both.
        /// </summary>
        List<Kontrahenci> ListaKontrahentow;
        /// <summary>
        /// Contractor groups for GrupalookUpEdit, followed by one extra "Wszyscy" entry added in
        /// GetGrupa.
        /// </summary>
        List<Slowniki> Grupy;
        Rights prawa;
        /// <summary>
        /// Caller references. Each picker constructor sets exactly one of these. Which one is
        /// non-null decides what the double-click and Dodaj handlers do, and when all are null the
        /// form runs on its own.
        /// </summary>
        KorespondencjaFRM korespondencja = null;
        WysyłkaSeryjnaFRM wysylkaSer = null;
        KorespondencjaSeryjnaFRM korespondencjaSer = null;
        WyjscieFRM wyjscie = null;
        MaillingFRM mailling = null;
        Sekretariat.Archiwum.DokumentFRM dokument = null;
        ZnajdzFRM znajdz = null;
        WysliSMSFRM wyslijSMS = null;
        RezerwacjaFRM rezerwacjaFRM = null;
        UmowaFRM umowaFRM = null;
        UmowaFRM umowaLokalizacjaFRM = null;
        UmowaFRM umowaPlatnikFRM = null;
        AneksFRM aneksFRM = null;
        RachunekFRM rachunekFRM = null;
        Sekretariat.WorkFlow.DokumentFRM dokumentWorkFlowFRM = null;
        ZasobFRM zasobFRM = null;
        ZadanieFRM zadanieFRM = null;
        #endregion
        #region Konstruktor

        /// <summary>
        /// Standalone list. prawa and baza must exist before WczytajKnt, which reads both.
        /// WygladListy runs last because it applies the layout to columns that already have data.
        /// </summary>
        public ListaKontrahentowFRM(Main main)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            prawa = new Rights(main._login.Operator);
            this.main = main;

            GetGrupa();
            WczytajKnt();
            Prawa();
            WygladListy();
        }

        /// <summary>
        /// Picker for a single contractor. DodajsimpleButton_Click passes the focused row to
        /// korespondencja.AddKontrahent and closes.
        /// </summary>
        public ListaKontrahentowFRM(Main main, KorespondencjaFRM korespondencja)
        {
            InitializeComponent();
            this.main = main;
            baza = new BazaDataContext();
            prawa = new Rights(main._login.Operator);
            this.korespondencja = korespondencja;

            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            Prawa();
            WygladListy();
        }

        /// <summary>
        /// Multi-select picker: Dodaj passes all selected rows to wysylkaSer.AddKontrahent as one
        /// list.
        /// </summary>
        public ListaKontrahentowFRM(Main main, WysyłkaSeryjnaFRM korespondencjaSer)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            wysylkaSer = korespondencjaSer;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            // The caption shortens from "Dodaj kontrahenta" to "Dodaj" in the multi-select
            // pickers.
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }

        public ListaKontrahentowFRM(Main main, KorespondencjaSeryjnaFRM korespondencjaSer)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.korespondencjaSer = korespondencjaSer;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }

        public ListaKontrahentowFRM(Main main, WyjscieFRM wyjscie)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.wyjscie = wyjscie;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }

        public ListaKontrahentowFRM(Main main, MaillingFRM mailling)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.mailling = mailling;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }

        /// <summary>
        /// Picker for an archive document. It hands back only the focused row.
        /// </summary>
        public ListaKontrahentowFRM(Main main, Sekretariat.Archiwum.DokumentFRM dokument)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.dokument = dokument;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            Prawa();
            WygladListy();
        }

        /// <summary>
        /// Picker for a workflow document. It hands back only the focused row.
        /// </summary>
        public ListaKontrahentowFRM(Main main, Sekretariat.WorkFlow.DokumentFRM dokumentWorkFlowFRM)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.dokumentWorkFlowFRM = dokumentWorkFlowFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            Prawa();
            WygladListy();
        }

        /// <summary>
        /// Picker for ZnajdzFRM, which receives the focused row.
        /// </summary>
        public ListaKontrahentowFRM(Main main, ZnajdzFRM znajdz)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.znajdz = znajdz;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            Prawa();
            WygladListy();
        }

        public ListaKontrahentowFRM(Main main, WysliSMSFRM wyslijSMS)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.wyslijSMS = wyslijSMS;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }
        /// <summary>
        /// Multi-select picker for a reservation.
        /// </summary>
        public ListaKontrahentowFRM(Main main, RezerwacjaFRM rezerwacjaFRM)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.rezerwacjaFRM = rezerwacjaFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }

        /// <summary>
        /// Picker whose Dodaj hands the focused row to umowaFRM.AddKontrahent.
        /// </summary>
        public ListaKontrahentowFRM(Main main, UmowaFRM umowaFRM)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.umowaFRM = umowaFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }
        public ListaKontrahentowFRM(Main main, AneksFRM aneksFRM)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.aneksFRM = aneksFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }
        public ListaKontrahentowFRM(Main main, RachunekFRM rachunekFRM)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.rachunekFRM = rachunekFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }
        /// <summary>
        /// This overload fills umowaLokalizacjaFRM instead of umowaFRM, so the chosen row goes to
        /// AddLokalizacja rather than AddKontrahent.
        /// </summary>
        public ListaKontrahentowFRM(Main main, UmowaFRM umowaLokalizacjaFRM,bool lokalizacja)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.umowaLokalizacjaFRM = umowaLokalizacjaFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }
        /// <summary>
        /// This overload fills umowaPlatnikFRM, so the chosen row goes to AddPlatnik.
        /// </summary>
        public ListaKontrahentowFRM(Main main, UmowaFRM umowaPlatnikFRM,UmowaPlatnicy platnik)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.umowaPlatnikFRM = umowaPlatnikFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }
        public ListaKontrahentowFRM(Main main, ZasobFRM zasobFRM)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.zasobFRM = zasobFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }

        /// <summary>
        /// Picker for a task. It hands back only the focused row.
        /// </summary>
        public ListaKontrahentowFRM(Main main, ZadanieFRM zadanieFRM)
        {
            InitializeComponent();

            baza = new BazaDataContext();
            this.main = main;
            this.zadanieFRM = zadanieFRM;
            prawa = new Rights(main._login.Operator);
            GetGrupa();
            WczytajKnt();
            PokazPrzyciskDodaj();
            DodajsimpleButton.Text = "Dodaj";
            ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            Prawa();
            WygladListy();
        }



        #endregion
        #region Metody

        /// <summary>
        /// Shows the Dodaj button, which the designer places at the grid's top-left (5, 57). The
        /// grid then shrinks and moves below the button, scaled by the form's current font height
        /// over the design height of 13.
        /// </summary>
        private void PokazPrzyciskDodaj()
        {
            DodajsimpleButton.Visible = true;
            // Example: at the design font scaleH is 1, so the grid loses 30 px of height (324
            // becomes 294) and starts at the button bottom 83 plus 6, which is 89. At a font
            // height of 19.5, scaleH is 1.5, so it loses 45 px and the gap is 9.
            var scaleH = CurrentAutoScaleDimensions.Height / 13;

            KontrahencigridControl.Size = new Size(KontrahencigridControl.Size.Width, KontrahencigridControl.Size.Height - (int)Math.Round(30 * scaleH));
            KontrahencigridControl.Location = new Point(DodajsimpleButton.Left, DodajsimpleButton.Bottom + (int)Math.Round(6 * scaleH));
        }

        /// <summary>
        /// Binds GrupalookUpEdit to the contractor groups sorted by name, with "Wszyscy" appended
        /// after the sort, so it is always the last item.
        /// </summary>
        private void GetGrupa()
        {
            // Only dictionary rows whose Typ equals the GrupaKontrahentow enum name are taken.
            Grupy = baza.Slownikis.Where(w => w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.GrupaKontrahentow.ToString()).OrderBy(o => o.Nazwa).ToList();
            // The catch-all entry is created without setting Id. An edit value of 0 takes the
            // unfiltered branch in GrupalookUpEdit_EditValueChanged.
            var slo = new Slowniki();
            slo.Nazwa = "Wszyscy";
            Grupy.Add(slo);

            GrupalookUpEdit.Properties.DataSource = Grupy;
            GrupalookUpEdit.Properties.ValueMember = "Id";
            GrupalookUpEdit.Properties.DisplayMember = "Nazwa";
            // If this raises EditValueChanged, ListaKontrahentow is still null, because WczytajKnt
            // runs later. The handler's 0 branch checks for null for that reason.
            GrupalookUpEdit.EditValue = 0;
        }

        /// <summary>
        /// Applies the operator's rights by name. A missing right disables Nowy or Usuń, while
        /// holding the synchronisation right or the ObslugujeSekretariat flag reveals buttons the
        /// designer hides.
        /// </summary>
        private void Prawa()
        {
            if (!prawa.IsAvailable("[Z] Kontrahenci:Dodawanie"))
            {
                NowysimpleButton.Enabled = false;
            }

            if (!prawa.IsAvailable("[Z] Kontrahenci:Kasowanie"))
            {
                UsunsimpleButton.Enabled = false;
            }
            if (prawa.IsAvailable("[Z] Kontrahenci:Synchronizacja"))
                SynchrpnizacjasimpleButton.Visible = true;

            // A null ObslugujeSekretariat counts as false, as in the GetValueOrDefault checks
            // used in the loading code.
            if (main._login.Operator.ObslugujeSekretariat.GetValueOrDefault(false))
                SeryjneUprawnieniasimpleButton.Visible = true;

        }

        /// <summary>
        /// Shows or hides the grid's auto-filter row. It starts checked to match ShowAutoFilterRow
        /// = true set in the designer.
        /// </summary>
        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                ListaKontrahencigridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                ListaKontrahencigridView.OptionsView.ShowAutoFilterRow = false;
            }
        }

        /// <summary>
        /// Shows or hides the drag-to-group panel, which starts hidden.
        /// </summary>
        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                ListaKontrahencigridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                ListaKontrahencigridView.OptionsView.ShowGroupPanel = false;
            }
        }

        /// <summary>
        /// Reloads the contractors. In buffered mode it passes the current top row times 100 as the
        /// row count, along with the grid's active filter. For example, top row 0 gives "0", which
        /// the overload raises to 100, and top row 3 gives 300.
        /// </summary>
        public void WczytajKnt()
        {
            if (main._konfiguracja.BuforowanieKontrahentow) WczytajKnt((ListaKontrahencigridView.TopRowIndex *100).ToString(),ListaKontrahencigridView.ActiveFilterString);
            else
            {
                // A fresh context makes the query read current database rows rather than entities
                // the previous context had cached.
                baza = new BazaDataContext();
                // Operators with ObslugujeSekretariat, or with the right to see all contractors,
                // get the whole table ordered by Kod.
                if (main._login.Operator.ObslugujeSekretariat.GetValueOrDefault(false) || prawa.IsAvailable("[Z] Kontrahenci:Widzi wszystkich kontrahentów"))
                {
                    ListaKontrahentow = baza.Kontrahencis.OrderBy(o => o.Kod).ToList();
                }
                else if (!main._login.Operator.ObslugujeSekretariat.HasValue || !main._login.Operator.ObslugujeSekretariat.Value)
                {
                    // Only contractors granted to this operator through KontrahenciPrawa with
                    // dostepna = 1 are returned. DISTINCT removes duplicates when several
                    // permission rows link the same pair. ExecuteQuery turns {0} into a SQL
                    // parameter holding the operator ID.
                    string zapytanie = @"SELECT DISTINCT Kontrahenci.*
                    FROM         Kontrahenci INNER JOIN
                      KontrahenciPrawa ON Kontrahenci.Id = KontrahenciPrawa.Kontrahent INNER JOIN
                      Operatorzy ON KontrahenciPrawa.Operator = Operatorzy.ID
                      where KontrahenciPrawa.dostepna=1 and Operatorzy.ID ={0}";
                    IEnumerable<Kontrahenci> wynik = baza.ExecuteQuery<Kontrahenci>(zapytanie, main._login.Operator.ID);
                    ListaKontrahentow = wynik.ToList();
                }
              
                // In this mode the grid is always rebound to the newly built list.
                KontrahencigridControl.DataSource = ListaKontrahentow;
                KontrahencigridControl.RefreshDataSource();

            }
        }

        /// <summary>
        /// Buffered load: iloscRek is a row count as text, and filtr is a DevExpress criteria
        /// string taken from the grid.
        /// </summary>
        public void WczytajKnt(string iloscRek,string filtr )
        {
            // At top row 0 the computed count is "0", so the first batch becomes 100 rows instead
            // of none.
            if (iloscRek == "0") iloscRek = "100";
            baza = new BazaDataContext();
            if (main._login.Operator.ObslugujeSekretariat.GetValueOrDefault(false) || prawa.IsAvailable("[Z] Kontrahenci:Widzi wszystkich kontrahentów"))
            {
                // int.Parse throws on text that is not a number. Callers here pass only values
                // produced by int.ToString.
                int ilosc = int.Parse(iloscRek);
                IQueryable<Kontrahenci> zapytanie = baza.Kontrahencis;
                // The grid's filter string is parsed into a criteria operator and converted into a
                // LINQ Where clause, so the filtering runs in the database before Take.
                if (filtr.Length > 0) zapytanie = (IQueryable<Kontrahenci>)zapytanie.AppendWhere(new CriteriaToExpressionConverter(), CriteriaOperator.Parse(filtr));
                // Ordering by Kod before Take keeps each batch a prefix of the same sequence, so a
                // larger count extends the earlier rows. For example, 100 rows and then 550 rows
                // start with the same 100 codes.
                IEnumerable<Kontrahenci> wynik = zapytanie.OrderBy(o => o.Kod).Take(ilosc);

                // The query is deferred and runs here, in either ToList or AddRange.
                if (ListaKontrahentow == null)
                {
                    ListaKontrahentow = wynik.ToList(); KontrahencigridControl.DataSource = ListaKontrahentow;
                }
                else
                {
                    // Refilling the existing list in place keeps the same instance as the grid's
                    // DataSource, so RefreshDataSource below shows the new rows without rebinding.
                    ListaKontrahentow.Clear();
                    ListaKontrahentow.AddRange(wynik);
                }
                
            }
            else if (!main._login.Operator.ObslugujeSekretariat.HasValue || !main._login.Operator.ObslugujeSekretariat.Value)
            {
                if (filtr.Length > 0) filtr = " and " + filtr;

                // For operators limited to their permitted contractors, this path applies no row
                // limit. It reads every permitted contractor and rebinds the grid to a new list.
                string zapytanie = @"SELECT DISTINCT Kontrahenci.*
                    FROM         Kontrahenci INNER JOIN
                      KontrahenciPrawa ON Kontrahenci.Id = KontrahenciPrawa.Kontrahent INNER JOIN
                      Operatorzy ON KontrahenciPrawa.Operator = Operatorzy.ID
                      where KontrahenciPrawa.dostepna=1 and Operatorzy.ID = {0} ";
                IEnumerable<Kontrahenci> wynik = baza.ExecuteQuery<Kontrahenci>(zapytanie, main._login.Operator.ID);
                ListaKontrahentow = wynik.ToList();
                KontrahencigridControl.DataSource = ListaKontrahentow;

            }

            // Both refresh calls run after either branch so the grid repaints with the reloaded
            // rows.
            KontrahencigridControl.RefreshDataSource();
            KontrahencigridControl.Refresh();
            }

        /// <summary>
        /// Applies the operator's saved grid layout and puts focus in the auto-filter row on the
        /// first visible column, ready to type a filter.
        /// </summary>
        public void WygladListy()
        {
            try
            {
                // The grid must create its view and columns before OrganizatorListy can apply a
                // stored layout to them.
                KontrahencigridControl.ForceInitialize();

                OrganizatorListy.Organizator(ListaKontrahencigridView, main._login.Operator);

                ListaKontrahencigridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                // If the stored layout hides every column, VisibleColumns[0] throws, and the catch
                // below shows the error instead of stopping construction.
                ListaKontrahencigridView.FocusedColumn = ListaKontrahencigridView.VisibleColumns[0];
            }

            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Appends a contractor to the master list and refreshes. The new row appears at once only
        /// while the grid is bound to ListaKontrahentow itself and not to the copy made by a group
        /// choice.
        /// </summary>
        public void DodajKnt(Kontrahenci knt)
        {
            ListaKontrahentow.Add(knt);
            KontrahencigridControl.RefreshDataSource();
        }

        #endregion
        #region EventHandler

        /// <summary>
        /// Opens the contractor form as an MDI child of main. It receives this list and the current
        /// baza.
        /// </summary>
        private void NowysimpleButton_Click(object sender, EventArgs e)
        {
            KontrahentFRM frm = new KontrahentFRM(main, this,baza);
            frm.MdiParent = main;
            frm.Show();
        }

        /// <summary>
        /// Edits the focused row in the same MDI form type. Nothing happens when no data row is
        /// focused.
        /// </summary>
        private void EdytujsimpleButton_Click(object sender, EventArgs e)
        {
            var kontrahenci = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
            if (kontrahenci != null)
            {
                KontrahentFRM frm = new KontrahentFRM(main, this, kontrahenci,baza);
                frm.MdiParent = main;
                frm.Show();
            }
        }

        /// <summary>
        /// Deletes every selected row after one yes/no prompt. The prompt's count is the number of
        /// selected handles, so three selected rows give "ilość: 3".
        /// </summary>
        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<Kontrahenci> knts = new List<Kontrahenci>();

                var rowHandles = ListaKontrahencigridView.GetSelectedRows();

                if (rowHandles.Length > 0)
                {
                    if (MsgYesNo("Czy na pewno usunąć kontrahentów ilość:  " + rowHandles.Length + " ?") == DialogResult.Yes)
                    {
                        foreach (int i in rowHandles)
                        {
                            // GetRow yields null for handles with no data row, such as group rows,
                            // so those are skipped and never queued for deletion.
                            var kont = (Kontrahenci)ListaKontrahencigridView.GetRow(i);
                            if (kont != null)
                            {
                                knts.Add(kont);
                                baza.Kontrahencis.DeleteOnSubmit(kont);
                            }
                        }

                        // The deletes are submitted together. The local lists change only after a
                        // successful submit, so after a failure the grid still shows every row.
                        baza.SubmitChanges();
                        foreach (Kontrahenci k in knts) ListaKontrahentow.Remove(k);
                        // When a group filter is active, the grid shows a copy of the list, so the
                        // deleted rows must be removed from that copy as well.
                        var widoczne = KontrahencigridControl.DataSource as List<Kontrahenci>;
                        if (widoczne != null && widoczne != ListaKontrahentow) foreach (Kontrahenci k in knts) widoczne.Remove(k);
                        KontrahencigridControl.RefreshDataSource();
                    }
                }

            }
            catch (Exception ex)
            {
                // On failure, each Kontrahenci still queued for deletion in the shared context's
                // change set is passed to InsertOnSubmit. baza is shared with forms opened from
                // here, so whatever stays queued affects their next SubmitChanges.
                foreach (Kontrahenci k in baza.GetChangeSet().Deletes.OfType<Kontrahenci>().ToList()) baza.Kontrahencis.InsertOnSubmit(k);
                ShowDialogInfo(ex);
                KontrahencigridControl.RefreshDataSource();
            }
        }

        /// <summary>
        /// Filters the grid by group on the client side. Convert.ToInt32 gives 0 for a null edit
        /// value, so a cleared lookup shows every contractor, like the 0 value set in GetGrupa.
        /// </summary>
        private void GrupalookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(GrupalookUpEdit.EditValue) != 0)
            {
                // Example: a group with Id 5 binds the grid to a new list holding only rows whose
                // Grupa is 5. ListaKontrahentow itself is left whole.
                KontrahencigridControl.DataSource = ListaKontrahentow.Where(w => w.Grupa == Convert.ToInt32(GrupalookUpEdit.EditValue)).ToList();
                KontrahencigridControl.RefreshDataSource();
                KontrahencigridControl.Refresh();
                ListaKontrahencigridView.RefreshData();
            }
            else
            {
                if (ListaKontrahentow != null)
                {
                    // ToList makes a copy here too, so after any group change the grid is no
                    // longer bound to ListaKontrahentow itself.
                    KontrahencigridControl.DataSource = ListaKontrahentow.ToList();
                    KontrahencigridControl.RefreshDataSource();
                    KontrahencigridControl.Refresh();
                    ListaKontrahencigridView.RefreshData();
                }
            }
        }

        /// <summary>
        /// When no caller form was given, a double-click edits the focused contractor. In any
        /// picker mode it acts like pressing Dodaj.
        /// </summary>
        private void KontrahencigridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (korespondencja == null && korespondencjaSer == null && wysylkaSer == null && wyjscie == null && mailling == null &&
                dokument == null && znajdz == null && wyslijSMS == null && rezerwacjaFRM == null && umowaFRM == null && dokumentWorkFlowFRM == null && zasobFRM == null &&
                umowaLokalizacjaFRM == null&& umowaPlatnikFRM == null  && aneksFRM == null &&rachunekFRM == null && zadanieFRM == null)
            {
                EdytujsimpleButton_Click(sender, e);
            }
            else DodajsimpleButton_Click(sender, e);

        }

        /// <summary>
        /// Each picker constructor sets only one caller field, so exactly one branch below runs.
        /// Single-row callers receive the focused row and the form closes only if a row was
        /// focused. Multi-row callers receive a list of all selected rows, which may be empty, and
        /// the form always closes.
        /// </summary>
        private void DodajsimpleButton_Click(object sender, EventArgs e)
        {
            if (korespondencja != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    korespondencja.AddKontrahent(knt);
                    Close();
                }

            }
            // Multi-select handoff: the row handles are turned into entities in selection order.
            if (wysylkaSer != null)
            {
                List<Kontrahenci> knt = new List<Kontrahenci>();
                var zsk = ListaKontrahencigridView.GetSelectedRows();

                foreach (int i in zsk)
                {
                    var k = (Kontrahenci)ListaKontrahencigridView.GetRow(i);
                    knt.Add(k);
                }
                wysylkaSer.AddKontrahent(knt);
                Close();

            }

            if (korespondencjaSer != null)
            {
                List<Kontrahenci> knt = new List<Kontrahenci>();
                var zsk = ListaKontrahencigridView.GetSelectedRows();
                foreach (int i in zsk)
                {
                    var k = (Kontrahenci)ListaKontrahencigridView.GetRow(i);
                    knt.Add(k);
                }
                korespondencjaSer.AddKontrahent(knt);
                Close();
            }

            if (wyjscie != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    wyjscie.AddKontrahent(knt);
                    Close();
                }


            }
            if (mailling != null)
            {
                List<Kontrahenci> knt = new List<Kontrahenci>();

                var zsk = ListaKontrahencigridView.GetSelectedRows();
                foreach (int i in zsk)
                {
                    var k = (Kontrahenci)ListaKontrahencigridView.GetRow(i);
                    knt.Add(k);
                }
                mailling.AddKontrahent(knt);
                Close();
            }

            if (dokument != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    dokument.AddKontrahent(knt);
                    Close();
                }

            }
            if (znajdz != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    znajdz.AddKontrahent(knt);
                    Close();
                }

            }

            if (wyslijSMS != null)
            {
                List<Kontrahenci> knt = new List<Kontrahenci>();

                var zsk = ListaKontrahencigridView.GetSelectedRows();
                foreach (int i in zsk)
                {
                    var k = (Kontrahenci)ListaKontrahencigridView.GetRow(i);
                    knt.Add(k);
                }
                wyslijSMS.AddKontrahent(knt);
                Close();
            }

            if (rezerwacjaFRM != null)
            {
                List<Kontrahenci> knt = new List<Kontrahenci>();

                var zsk = ListaKontrahencigridView.GetSelectedRows();
                foreach (int i in zsk)
                {
                    var k = (Kontrahenci)ListaKontrahencigridView.GetRow(i);
                    knt.Add(k);
                }
                rezerwacjaFRM.AddKontrahent(knt);
                Close();
            }
            if (umowaFRM != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    umowaFRM.AddKontrahent(knt);
                    Close();
                }

            }
            // Lokalizacja mode, set only by the constructor overload with a bool.
            if (umowaLokalizacjaFRM != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    umowaLokalizacjaFRM.AddLokalizacja(knt);
                    Close();
                }

            }
            // Płatnik mode, set only by the constructor overload with UmowaPlatnicy.
            if (umowaPlatnikFRM != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    umowaPlatnikFRM.AddPlatnik(knt);
                    Close();
                }

            }

            if (dokumentWorkFlowFRM != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    dokumentWorkFlowFRM.AddKontrahent(knt);
                    Close();
                }

            }
            if (zasobFRM != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    zasobFRM.AddKontrahent(knt);
                    Close();
                }

            }
            if (zadanieFRM != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    zadanieFRM.AddKontrahent(knt);
                    Close();
                }

            }
                  if (aneksFRM != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    aneksFRM.AddKontrahent(knt);
                    Close();
                }

            }
                        if (rachunekFRM != null)
            {
                var knt = (Kontrahenci)ListaKontrahencigridView.GetFocusedRow();
                if (knt != null)
                {
                    rachunekFRM.AddKontrahent(knt);
                    Close();
                }

            }


        }

        /// <summary>
        /// Gathers the selected contractors and opens the bulk rights form for them through
        /// main.OpenForm, passing the shared baza. With nothing selected, it only shows a prompt.
        /// </summary>
        private void SeryjneUprawnieniasimpleButton_Click(object sender, EventArgs e)
        {
            List<Kontrahenci> knt = new List<Kontrahenci>();
            var zsk = ListaKontrahencigridView.GetSelectedRows();

            foreach (int i in zsk)
            {
                var k = (Kontrahenci)ListaKontrahencigridView.GetRow(i);
                knt.Add(k);
            }
            if (knt.Count == 0) MsgInfo("Zaznacz kontrahentów");
            else
            {
                UprawnieniaFRM uprawnieniaFRM = new UprawnieniaFRM(main, knt,baza);
                main.OpenForm(uprawnieniaFRM, TypFormy.lista);
            }
           
         
        }

        /// <summary>
        /// Runs the contractor synchronisation under a wait cursor and then reloads the list. Each
        /// step has its own try, so the reload also runs after a failed synchronisation, and the
        /// cursor is reset on every path.
        /// </summary>
        private void SynchrpnizacjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SynchronizacjaClass synchronizacja = new SynchronizacjaClass();
                synchronizacja.Synchronizacja();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                this.Cursor = Cursors.Default;
            }
            try
            {
                WczytajKnt();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the non-modal layout organizer for this grid view, centred on the screen.
        /// </summary>
        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrganizatorListyFRM org = new OrganizatorListyFRM(ListaKontrahencigridView, main);
            org.StartPosition = FormStartPosition.CenterScreen;
            org.Show();
        }
        #endregion

        /// <summary>
        /// The base handler runs first. F5 reloads the data, using the buffered path when that mode
        /// is on, and Ctrl+F opens the grid's find panel, matching the caption of the full-text
        /// filter button.
        /// </summary>
        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);

            if (e.KeyCode == Keys.F5) WczytajKnt();
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                ListaKontrahencigridView.ShowFindPanel();
            }
        }

        /// <summary>
        /// In buffered mode a filter change is sent to the database as a new query, not only
        /// applied to the rows already loaded. At top row 2 this asks for 200 rows, and at top row
        /// 0 for 100.
        /// </summary>
        private void ListaKontrahencigridView_ColumnFilterChanged(object sender, EventArgs e)
        {
           

                if (main._konfiguracja.BuforowanieKontrahentow) WczytajKnt((ListaKontrahencigridView.TopRowIndex * 100).ToString(), ListaKontrahencigridView.ActiveFilterString);

        }

        /// <summary>
        /// In buffered mode, scrolling into two top-row windows, 51–59 and 301–309, loads a larger
        /// batch of ten times the top row. Example: top row 55 asks for 550 rows and top row 305
        /// for 3050. The event fires on each step, so scrolling through a window reloads several
        /// times with growing counts. The first window needs only the initial 100 rows to be
        /// reachable, and its batch of up to 590 rows makes the second window reachable.
        /// </summary>
        private void ListaKontrahencigridView_TopRowChanged(object sender, EventArgs e)
        {
            if (main._konfiguracja.BuforowanieKontrahentow)
            {
                if (ListaKontrahencigridView.TopRowIndex > 50 && ListaKontrahencigridView.TopRowIndex < 60)
                {
                    WczytajKnt((ListaKontrahencigridView.TopRowIndex * 10).ToString(), ListaKontrahencigridView.ActiveFilterString);
                }


                if (ListaKontrahencigridView.TopRowIndex > 300 && ListaKontrahencigridView.TopRowIndex < 310)
                {
                    WczytajKnt((ListaKontrahencigridView.TopRowIndex * 10).ToString(), ListaKontrahencigridView.ActiveFilterString);
                }
            }
        }

        /// <summary>
        /// Toggles the grid's find panel, the same panel Ctrl+F opens.
        /// </summary>
        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (ListaKontrahencigridView.IsFindPanelVisible)
                ListaKontrahencigridView.HideFindPanel();
            else ListaKontrahencigridView.ShowFindPanel();
        }

        /// <summary>
        /// components is created in InitializeComponent, so this block runs on every disposing
        /// call. It drops the data references and disposes the grid, its view and several columns
        /// before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                ListaKontrahentow = null;
                baza = null;
                Grupy = null;
                prawa = null;
                KontrahencigridControl.Dispose();
                ListaKontrahencigridView.Dispose();
                kodgridColumn.Dispose();
                kodgridColumn.Dispose();
                NazwagridColumn.Dispose();
                NipgridColumn.Dispose();
                UlicagridColumn.Dispose();
                AdresNumerdomugridColumn.Dispose();
                AdresNumerlokalugridColumn.Dispose();
                AdresKodpocztowygridColumn.Dispose();
                AdresMiejscowoscgridColumn.Dispose();
                groupControl1.Dispose();
               




            }
            base.Dispose(disposing);
        }
    }
}

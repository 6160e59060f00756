/*
 * Shows the employee (operator) list in a grid in one of two modes: plain management (new, edit,
 * delete, copy) or picker mode, where a calling form is passed in and the chosen row is handed
 * back to it. Each constructor stores its caller, loads the list, shows the assign button in
 * picker mode, then applies the layout, the list organizer and the rights. The caller fields
 * decide what a double-click and the assign button do. The Pracownicy instance in prc holds the
 * loaded list that delete and copy work on.
 */
using DevExpress.XtraGrid.Columns;

using Sekretariat.Base;

using System;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    public partial class PracownicyFRM : MojaForma
    {
        /// <summary>
        /// MDI parent; its _login.Operator drives the rights, the copy button and the saved list
        /// layout.
        /// </summary>
        Main main;

        /// <summary>
        /// Replaced on every load; delete and copy call into it and then redraw the grid from its
        /// ListaOperatorzy.
        /// </summary>
        private Pracownicy prc;

        /// <summary>
        /// When set, only unassigned employees are listed, and assigning moves the chosen operator
        /// into the department held in dzial.
        /// </summary>
        private Słowniki.DzialyFRM dzialy;

        private Base.DataBase.Slowniki dzial;

        /// <summary>
        /// Caller fields: each constructor sets at most one of them, and any non-null one puts the
        /// form in picker mode.
        /// </summary>
        private Delegacje.DelegacjaFRM delegacja;

        private Umowy.UmowaFRM umowa;

        private Umowy.AneksFRM aneks;

        private Umowy.RachunekFRM rachunek;

        private Umowy.UmowaFRM umowaOsoby;

        private WorkFlow.DokumentFRM dokumentWorkFlowFRM;

        private Wyposazenie.ZasobFRM zasobFRM;




        /// <summary>
        /// Management mode: no caller is stored, so the assign button stays hidden as set in the
        /// designer and a double-click opens editing.
        /// </summary>
        public PracownicyFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            WczytajPracownikow();
            Wyglad();
            WygladListy();
            Prawa();
        }

        /// <summary>
        /// Department mode loads the unassigned list directly, and later reloads through
        /// WczytajPracownikow also go to that list because dzialy is set.
        /// </summary>
        public PracownicyFRM(Słowniki.DzialyFRM dzialy, Base.DataBase.Slowniki dzial, Main main)
        {
            InitializeComponent();
            this.dzialy = dzialy;
            this.dzial = dzial;
            this.main = main;
            WczytajPracownikowNieprzypisanych();
            PokazPrzyciskPrzypisz();
            Wyglad();
            WygladListy();
            Prawa();
        }

        public PracownicyFRM(Delegacje.DelegacjaFRM delegacja, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.delegacja = delegacja;
            WczytajPracownikow();
            PokazPrzyciskPrzypisz();
            Wyglad();
            WygladListy();
            Prawa();
        }

        public PracownicyFRM(Umowy.UmowaFRM umowa, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.umowa = umowa;
            WczytajPracownikow();
            PokazPrzyciskPrzypisz();
            Wyglad();
            WygladListy();
            Prawa();
        }

        public PracownicyFRM(Umowy.AneksFRM aneks, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.aneks = aneks;
            WczytajPracownikow();
            PokazPrzyciskPrzypisz();
            Wyglad();
            WygladListy();
            Prawa();
        }

        public PracownicyFRM(Umowy.RachunekFRM rachunek, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.rachunek = rachunek;
            WczytajPracownikow();
            PokazPrzyciskPrzypisz();
            Wyglad();
            WygladListy();
            Prawa();
        }

        public PracownicyFRM(WorkFlow.DokumentFRM dokumentWorkFlowFRM, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.dokumentWorkFlowFRM = dokumentWorkFlowFRM;
            WczytajPracownikow();
            PokazPrzyciskPrzypisz();
            Wyglad();
            WygladListy();
            Prawa();
        }

        public PracownicyFRM(Wyposazenie.ZasobFRM zasobFRM, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.zasobFRM = zasobFRM;
            WczytajPracownikow();
            PokazPrzyciskPrzypisz();
            Wyglad();
            WygladListy();
            Prawa();
        }
        /// <summary>
        /// Picked by the extra bool; the contract form goes into umowaOsoby, so assigning calls
        /// AddOsobaKontaktowa instead of AddPracownik.
        /// </summary>
        public PracownicyFRM(Umowy.UmowaFRM umowaOsoby, Main main, bool osoby)
        {
            InitializeComponent();
            this.main = main;
            this.umowaOsoby = umowaOsoby;
            WczytajPracownikow();
            PokazPrzyciskPrzypisz();
            Wyglad();
            WygladListy();
            Prawa();
        }

        /// <summary>
        /// Shrinks the grid and moves it under the assign button, scaling the designer sizes by the
        /// current font against the designer's 6x13 base; at 12x26, w = h = 2, giving a 1300x528
        /// grid 8 px below the button.
        /// </summary>
        private void PokazPrzyciskPrzypisz()
        {
            PrzypiszsimpleButton.Visible = true;
            float w = CurrentAutoScaleDimensions.Width / 6;
            float h = CurrentAutoScaleDimensions.Height / 13;

            PracgridControl.Size = new System.Drawing.Size((int)Math.Round(650 * w), (int)Math.Round(264 * h));
            PracgridControl.Location = new System.Drawing.Point(PrzypiszsimpleButton.Left, PrzypiszsimpleButton.Bottom + (int)Math.Round(4 * h));
        }

        /// <summary>
        /// Only disables buttons and never enables them again; edit, copy and assign are not gated
        /// here.
        /// </summary>
        public void Prawa()
        {
            Rights rights = new Rights(main._login.Operator);
            if (!rights.IsAvailable("[Z] Pracownicy:Dodawanie"))
            {
                NowysimpleButton.Enabled = false;
            }
            if (!rights.IsAvailable("[Z] Pracownicy:Kasowanie"))
            {
                UsunsimpleButton.Enabled = false;
            }
        }

        public void WczytajPracownikow()
        {
            // In department mode a reload must keep listing only the unassigned employees.
            if (dzialy != null)
                WczytajPracownikowNieprzypisanych();
            else
            {
                prc = new Pracownicy();
                PracgridControl.DataSource = prc.ListaOperatorzy;
            }
        }

        public void WczytajPracownikowNieprzypisanych()
        {
            // The "Nieprzypisani" argument selects the unassigned list instead of the full one.
            prc = new Pracownicy("Nieprzypisani");
            PracgridControl.DataSource = prc.ListaOperatorzy;
        }

        private void Wyglad()
        {
            // The copy button appears only when ObslugujeSekretariat has a value and it is true;
            // null or false leaves it hidden.
            if (main._login.Operator.ObslugujeSekretariat.HasValue)
                if (main._login.Operator.ObslugujeSekretariat.Value == true)
                {
                    KopiowaniesimpleButton.Visible = true;
                }
        }

        public void WygladListy()
        {
            try
            {
                // Makes the grid build its view now, before the form is shown, so the organizer
                // has the view's columns to work on for this operator.
                PracgridControl.ForceInitialize();
                OrganizatorListy.Organizator(PracownicygridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void NowysimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes 0 as the ID, where editing passes the focused row's ID, and passes this
                // form as well.
                PracownikFRM frm = new PracownikFRM(main, this, 0);
                frm.MdiParent = main;
                frm.Show();
            }
            catch(Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedRow gives null when no row is focused, so nothing happens without a
                // selection.
                Base.DataBase.Operatorzy operatorzy = (Base.DataBase.Operatorzy)PracownicygridView.GetFocusedRow();
                if (operatorzy != null)
                {
                    if (MsgYesNo("Czy na pewno chcesz usunąć pracownika?") == DialogResult.Yes)
                    {
                        // The delete goes through prc by ID; the grid is then redrawn from the
                        // same data source.
                        prc.UsunPracownika(operatorzy.ID);
                        PracgridControl.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void EdycjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Base.DataBase.Operatorzy operatorzy = (Base.DataBase.Operatorzy)PracownicygridView.GetFocusedRow();
                if (operatorzy != null)
                {
                    PracownikFRM frm = new PracownikFRM(main, this, operatorzy.ID);
                    frm.MdiParent = main;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void PracgridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // dzialy is not checked here, so in department mode a double-click opens editing and
            // only the button assigns.
            if (delegacja != null || umowa != null || dokumentWorkFlowFRM != null || zasobFRM != null || umowaOsoby != null || aneks != null || rachunek != null)
                PrzypiszsimpleButton_Click(sender, e);
            else
                EdycjasimpleButton_Click(sender, e);
        }

        /// <summary>
        /// Passes the focused row to every caller that is set and closes the form; unlike the other
        /// handlers it has no try/catch, so errors from the callers are not caught here.
        /// </summary>
        public virtual void PrzypiszsimpleButton_Click(object sender, EventArgs e)
        {
            Base.DataBase.Operatorzy operatorzy = (Base.DataBase.Operatorzy)PracownicygridView.GetFocusedRow();

            if (operatorzy != null)
            {
                if (dzialy != null)
                {
                    // The operator is moved into the department before the department form
                    // refreshes, so the refresh shows the change.
                    prc.PrzepiszOperatora(operatorzy, dzial);
                    dzialy.RefreshData();
                    Close();
                }
                if (delegacja != null)
                {
                    delegacja.AddPracownik(operatorzy);
                    Close();
                }
                if (umowa != null)
                {
                    umowa.AddPracownik(operatorzy);
                    Close();
                }
                if(dokumentWorkFlowFRM != null)
                {
                    dokumentWorkFlowFRM.AddPracownik(operatorzy);
                    Close();
                }
                if (zasobFRM != null)
                {
                    zasobFRM.AddPracownik(operatorzy);
                    Close();
                }
                if (umowaOsoby != null)
                {
                    umowaOsoby.AddOsobaKontaktowa(operatorzy);
                    Close();
                }
                if (aneks != null)
                {
                    aneks.AddPracownik(operatorzy);
                    Close();
                }
                if (rachunek != null)
                {
                    rachunek.AddPracownik(operatorzy);
                    Close();
                }
            }
        }

        private void KopiowaniesimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Base.DataBase.Operatorzy operatorzy = (Base.DataBase.Operatorzy)PracownicygridView.GetFocusedRow();
                if (operatorzy != null)
                {
                    // The question names the row's Kod, shown in the grid as Login, so the user
                    // can check which employee gets copied.
                    if (MsgYesNo("Czy na pewno skopiować pracownika " + operatorzy.Kod + " ?") == DialogResult.Yes)
                    {
                        prc.KopiujPracownika(operatorzy);
                        PracgridControl.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the organizer for this grid view and main, centered and without blocking this
            // form.
            OrganizatorListyFRM organizatorListyFRM = new OrganizatorListyFRM(PracownicygridView, main);
            organizatorListyFRM.StartPosition = FormStartPosition.CenterScreen;
            organizatorListyFRM.Show();
        }
    }
}

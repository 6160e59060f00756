/*
 * Lists mailing headers in a grid bound to the view of a MaillingListClass, with buttons to
 * create, edit, delete and send the focused header. The constructor binds data first, then applies
 * rights, then applies the saved list layout. Editing and new-mailing windows open as MDI children
 * of main and also receive this form. F5 reloads the list; Ctrl+F and the filter button open the
 * grid's find panel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Sekretariat.Mailling
{
    /// <summary>
    /// Udostepnia mozliwość edycji 
    /// </summary>
    public partial class ListaMaillingFRM : Sekretariat.MojaForma
    {
        /// <summary>
        /// Formatka główna
        /// </summary>
        Main main;
        /// <summary>
        /// Lista zarządcająca ekranem
        /// </summary>
        MaillingListClass lista;



        /// <summary>
        /// Konstruktor klasy <b>ListaMaillingFRM </b>
        /// </summary>
        /// <param name="main">Formatka główna</param>     
        public ListaMaillingFRM(Main main)
        {
            // Must run first: every later call touches the grid or buttons it creates.
            InitializeComponent();
            this.main = main;
            lista = new MaillingListClass();
            // Loading before WygladListy means the grid already has its data source when the
            // layout organizer runs.
            WczytajDane();
            Prawa();
            WygladListy();
        }

        /// <summary>
        /// Metoda sprawdza uprawnienia użytkownika. 
        /// </summary>
        private void Prawa()
        {
            // Rights come from the logged-in operator. Only adding and deleting are gated; edit,
            // send and double-click stay available. Buttons are only disabled here, never
            // re-enabled.
            Sekretariat.Administracja.Rights prawa = new Sekretariat.Administracja.Rights(main._login.Operator);
            if (!prawa.IsAvailable("[Z] Mailing:Dodawanie"))
            {
                NowaksimpleButton.Enabled = false;
            }
            if (!prawa.IsAvailable("[Z] Mailing:Kasowanie"))
            {
                UsuńsimpleButton.Enabled = false;
            }
        }
        /// <summary>
        /// Metoda wczytuje dane i przypisuje do DataGrida
        /// </summary>
        public void WczytajDane()
        {
            // Reloads the list and rebinds its view, so the same method serves the constructor and
            // the F5 refresh.
            lista.Lista();
            gridControl.DataSource = lista.View;
            gridControl.RefreshDataSource();
        }

        /// <summary>
        /// Metoda wczytujuje organizator ListaMailingowagridView.
        /// </summary>
        public void WygladListy()
        {
            try
            {
                // Forces the grid to build its view and columns so the organizer can apply the
                // operator's layout to them; any failure is shown in a dialog instead of stopping
                // the form.
                gridControl.ForceInitialize();
                // Wykonuje organizatora dla listy
                Sekretariat.Base.OrganizatorListy.Organizator(ListaMailingowagridView, main._login.Operator);

            }
            catch (Exception blad)
            {
                ShowDialogInfo(blad);
            }
        }





        /// <summary>
        /// Metoda odpalana przy wciśnięciu jednego z klawiszy w formularzu
        /// </summary>
        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            // The two-argument constructor opens an empty mailing; the edit paths pass the focused
            // row as a third argument.
            MaillingFRM fr = new MaillingFRM(main, this);
            fr.MdiParent = main;
            fr.Show();
        }

        /// <summary>
        /// Metoda do szybkiego odpalania  MaillingFRM 
        /// </summary>
        private void EdycjasimpleButton_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when no row is focused, for example on an empty or fully
            // filtered grid, so nothing opens.
            Sekretariat.Base.DataBase.MailNaglowek row = (Sekretariat.Base.DataBase.MailNaglowek)ListaMailingowagridView.GetFocusedRow();
            if (row != null)
            {
                MaillingFRM fr = new MaillingFRM(main, this, row);
                fr.MdiParent = main;
                fr.Show();
            }
        }
        /// <summary>
        /// Metoda do usuwania zaznaczonego maillingu 
        /// </summary>
        private void UsuńsimpleButton_Click(object sender, EventArgs e)
        {
            Sekretariat.Base.DataBase.MailNaglowek row = (Sekretariat.Base.DataBase.MailNaglowek)ListaMailingowagridView.GetFocusedRow();
            if (row != null)
            {
                if (MsgYesNo("Czy na pewno usunąc zaznaczony mailling ?") == DialogResult.Yes)
                {
                    // Only the bound view is redrawn after deletion; the list is not reloaded.
                    lista.UsunMailling(row);
                    gridControl.RefreshDataSource();
                }
            }
        }

        private void WyslijsimpleButton_Click(object sender, EventArgs e)
        {
            Sekretariat.Base.DataBase.MailNaglowek row = (Sekretariat.Base.DataBase.MailNaglowek)ListaMailingowagridView.GetFocusedRow();
            if (row != null)
            {
                // Wyslano is nullable; a campaign with no sent flag is treated as not yet
                // sent.
                if (row.Wyslano == true)
                {
                    if (MsgYesNo("Mailling " + row.Temat + " był już wysyłany. " + Environment.NewLine + "Czy wysłać ponownie ?") == DialogResult.Yes)
                    {
                        // Shown modally, so the list is blocked until the send window closes.
                        Korespondencja.WyslijPotwierdzenieFRM fr = new Korespondencja.WyslijPotwierdzenieFRM(row, main);
                        fr.ShowDialog();
                    }
                }
                else
                {
                    Korespondencja.WyslijPotwierdzenieFRM fr = new Korespondencja.WyslijPotwierdzenieFRM(row, main);
                    fr.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Metoda wywołująca okno pozwalające konfigurować wygląd listy ListaMailingowagridView
        /// </summary>
        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened non-modally and centred, so the list stays usable while its layout is
            // configured.
            Sekretariat.Base.OrganizatorListyFRM fr = new Sekretariat.Base.OrganizatorListyFRM(ListaMailingowagridView, main);
            fr.StartPosition = FormStartPosition.CenterScreen;
            fr.Show();
        }


        /// <summary>
        /// Double-clicking a row does the same as the Edycja button.
        /// </summary>
        private void ListaMailingowagridView_DoubleClick(object sender, EventArgs e)
        {
            Sekretariat.Base.DataBase.MailNaglowek row = (Sekretariat.Base.DataBase.MailNaglowek)ListaMailingowagridView.GetFocusedRow();
            if (row != null)
            {
                MaillingFRM fr = new MaillingFRM(main, this, row);
                fr.MdiParent = main;
                fr.Show();
            }
        }



        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first. Ctrl+F matches only when Control is the sole modifier,
            // so Ctrl+Shift+F does nothing here.
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5) WczytajDane();
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                ListaMailingowagridView.ShowFindPanel();
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            // Toggles the find panel, whereas Ctrl+F only opens it.
            if(ListaMailingowagridView.IsFindPanelVisible) ListaMailingowagridView.HideFindPanel();
            else ListaMailingowagridView.ShowFindPanel();
        }
    }
}

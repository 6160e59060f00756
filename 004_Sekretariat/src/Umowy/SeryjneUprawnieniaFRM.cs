/*
 * Lets a user set access for many operators over the passed-in View rows in one batch. The
 * constructor builds one row per operator, all with Dostepna false, from the operators in
 * lista.Dc. It then binds that list and View to the two grids. The select-all and clear-all
 * buttons flip Dostepna on every row and refresh the left grid. Zapisz hands both lists to
 * lista.SeryjnaZmianaUprawnien and closes the form.
 */
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Umowy
{
    public partial class SeryjneUprawnieniaFRM : MojaForma
    {
        #region Fields
        Main main;
        ListaUmowClass lista;
        List<UmowaDate> View;
        /// <summary>
        /// Filled by GetUprawnienia. The grid and both tick buttons work on these same objects, so
        /// the button changes reach the grid only after a refresh.
        /// </summary>
        List<UmowyPrawa> UmowyPrawa;


        #endregion

        #region Constructors
        public SeryjneUprawnieniaFRM(Main main, ListaUmowClass lista, List<UmowaDate> View)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            this.View = View;

            // GetUprawnienia must run before Bindowanie, or PrawagridControl would be bound to a
            // null list.
            GetUprawnienia();
            Bindowanie();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Bindowanie
        /// </summary>
        private void Bindowanie()
        {
            gridControl.DataSource = View;
            PrawagridControl.DataSource = UmowyPrawa;
        }


        /// <summary>
        /// GetUprawnienia
        /// </summary>
        private void GetUprawnienia()
        {

            UmowyPrawa = new List<UmowyPrawa>();

            // Rows come in Kod order; the grid then groups and sorts them by DzialS.
            var ListOp = lista.Dc.Operatorzies.OrderBy(o => o.Kod);
            foreach (Operatorzy row in ListOp)
            {

                UmowyPrawa prawo = new UmowyPrawa();
                prawo.Operator = row.ID;
                prawo.Dostepna = false;
                // For example, Kod "ab" gives "AB - " followed by the operator's ToString text.
                prawo.OperatorS = row.Kod.ToUpper() + " - " + row.ToString();
                prawo.DzialS = row.DzialNazwa;

                UmowyPrawa.Add(prawo);
            }
        }

        #endregion

        #region Events

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZaznaczWszystkosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (UmowyPrawa rowUp in UmowyPrawa)
                {
                    rowUp.Dostepna = true;
                }
                // Refresh so the grid redraws the flags changed above.
                PrawagridControl.RefreshDataSource();

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OdznaczWszytskosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (UmowyPrawa rowUp in UmowyPrawa)
                {
                    rowUp.Dostepna = false;
                }
                PrawagridControl.RefreshDataSource();

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Every operator row is passed, ticked or not, with all rows of View, not only the
                // rows selected in the grid.
                lista.SeryjnaZmianaUprawnien(UmowyPrawa,View);

                Cursor.Current = Cursors.Default;

                Close();

                
            }
            catch (Exception ex)
            {
                // On failure the cursor is reset and the form stays open.
                Cursor.Current = Cursors.Default;

                ShowDialogInfo(ex);
            }
        }

        #endregion
    }
}

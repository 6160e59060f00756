/*
 * Shows a given list of UmowaDate records in a grid whose column layout is applied for the
 * logged-in operator, and lets the user pass that same list back to the owning ListaUmowFRM to
 * filter it, or just close.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Administracja;
using Sekretariat.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sekretariat.Umowy
{
    public partial class KonczaceUmowyFRM : Sekretariat.MojaForma
    {
        private Main main;
        private ListaUmowFRM lista;
        public KonczaceUmowyFRM(List<UmowaDate> view, Main main,
        ListaUmowFRM lista)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            // Layout is applied before the data source is set.
            WygladListy();
            this.gridControl.DataSource = view;
        }
        public void WygladListy()
        {
            try
            {
                // Forces the grid to initialize its view before the operator's layout is applied;
                // a failure only shows a dialog and the form still opens.
                this.gridControl.ForceInitialize();
                OrganizatorListy.Organizator(KonczaceUmowygridView, this.main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var okno = new OrganizatorListyFRM(KonczaceUmowygridView, this.main);
            okno.StartPosition =
            System.Windows.Forms.FormStartPosition.CenterScreen;
            okno.Show();
        }
        private void FiltrujsimpleButton_Click(object sender, EventArgs e)
        {
            // The cast back to a list holds because DataSource is only ever set to the
            // constructor's list.
            lista.FiltrujKonczace((List<UmowaDate>)this.gridControl.DataSource);
            this.Close();
        }
        private void ZamknijsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

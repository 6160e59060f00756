/*
 * Lists the folders of a TeczkiBase built for the logged-in operator, and adds, opens or deletes
 * them. Adding and deleting call TeczkiBase and then AddLayout, which builds a fresh TeczkiBase
 * and rebinds the grid. Save and the closing handler act on whichever instance is current at that
 * moment. Opening passes this form to TeczkaFRM so it can call AddLayout back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base.DataBase;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sekretariat.Archiwum
{
    /// <summary>
    /// The folders of the archive the operator may see. A new folder is taken from the pool of
    /// free ones; a deleted folder loses its documents and goes back to the pool. Only an
    /// operator who handles the archive adds and deletes folders.
    /// </summary>
    public class TeczkiFRM : MojaForma
    {
        private Main main;
        private TeczkiBase teczki;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView TeczkigridView;
        private SimpleButton DodajsimpleButton;
        private SimpleButton OtworzsimpleButton;
        private SimpleButton UsunsimpleButton;

        public TeczkiFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            AddLayout();
            // ObslugujeArchiwum is compared with true, so null counts as no right to add or
            // delete.
            if (main._login.Operator.ObslugujeArchiwum != true)
            {
                DodajsimpleButton.Enabled = false;
                UsunsimpleButton.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the folders, as TeczkaFRM asks for after it has saved a folder.
        /// </summary>
        public void AddLayout()
        {
            teczki = new TeczkiBase(main._login.Operator);
            gridControl.DataSource = teczki.Lista;
        }

        public void Save()
        {
            teczki.Save();
        }

        private void DodajsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                teczki.PrzypiszTeczke();
                AddLayout();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OtworzsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Teczki teczka = (Teczki)TeczkigridView.GetFocusedRow();
                if (teczka != null)
                {
                    // Opened as a non-modal MDI child of main; the list is not reloaded here.
                    TeczkaFRM frm = new TeczkaFRM(main, teczka, this);
                    frm.MdiParent = main;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Teczki teczka = (Teczki)TeczkigridView.GetFocusedRow();
                // A null row gives no prompt; any answer but Yes leaves the folder untouched.
                if (teczka != null && MsgYesNo("Czy na pewno usunąć teczkę " + teczka.Nazwa + " ?" + Environment.NewLine + "Akceptacja spowoduje nieodwracalne usunięcie danych zapisanych w teczce!") == DialogResult.Yes)
                {
                    teczki.UsunTeczke(teczka);
                    AddLayout();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void TeczkiFRM_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A failing Save shows the message, but the form still closes because e.Cancel is
                // never set.
                teczki.Save();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);
            // The base handler runs first; F5 then reloads the list.
            if (e.KeyCode == Keys.F5) AddLayout();
        }

        /// <summary>
        /// Double-clicking a row runs the same handler as the Otwórz button.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.TeczkigridView = new GridView();
            this.DodajsimpleButton = new SimpleButton();
            this.OtworzsimpleButton = new SimpleButton();
            this.UsunsimpleButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeczkigridView)).BeginInit();
            this.SuspendLayout();
            this.gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl.Location = new Point(12, 41);
            this.gridControl.MainView = this.TeczkigridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(560, 310);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.TeczkigridView });
            GridColumn nazwa = new GridColumn() { Caption = "Nazwa", FieldName = "Nazwa", Name = "NazwagridColumn", Visible = true, VisibleIndex = 0 };
            GridColumn wielkosc = new GridColumn() { Caption = "Wielkość (MB)", FieldName = "Wielkosc", Name = "WielkoscgridColumn", Visible = true, VisibleIndex = 1 };
            this.TeczkigridView.Columns.AddRange(new GridColumn[] { nazwa, wielkosc });
            this.TeczkigridView.GridControl = this.gridControl;
            this.TeczkigridView.Name = "TeczkigridView";
            this.TeczkigridView.OptionsBehavior.Editable = false;
            this.TeczkigridView.OptionsView.ShowGroupPanel = false;
            this.TeczkigridView.DoubleClick += new EventHandler(this.OtworzsimpleButton_Click);
            this.DodajsimpleButton.Location = new Point(12, 12);
            this.DodajsimpleButton.Name = "DodajsimpleButton";
            this.DodajsimpleButton.Size = new Size(121, 23);
            this.DodajsimpleButton.TabIndex = 0;
            this.DodajsimpleButton.Text = "Dodaj teczkę";
            this.DodajsimpleButton.Click += new EventHandler(this.DodajsimpleButton_Click);
            this.OtworzsimpleButton.Location = new Point(139, 12);
            this.OtworzsimpleButton.Name = "OtworzsimpleButton";
            this.OtworzsimpleButton.Size = new Size(121, 23);
            this.OtworzsimpleButton.TabIndex = 1;
            this.OtworzsimpleButton.Text = "Otwórz";
            this.OtworzsimpleButton.Click += new EventHandler(this.OtworzsimpleButton_Click);
            this.UsunsimpleButton.Location = new Point(266, 12);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new Size(121, 23);
            this.UsunsimpleButton.TabIndex = 2;
            this.UsunsimpleButton.Text = "Usuń teczkę";
            this.UsunsimpleButton.Click += new EventHandler(this.UsunsimpleButton_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 363);
            this.Controls.Add(this.DodajsimpleButton);
            this.Controls.Add(this.OtworzsimpleButton);
            this.Controls.Add(this.UsunsimpleButton);
            this.Controls.Add(this.gridControl);
            this.Name = "TeczkiFRM";
            this.Text = "Teczki";
            this.FormClosing += new FormClosingEventHandler(this.TeczkiFRM_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeczkigridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

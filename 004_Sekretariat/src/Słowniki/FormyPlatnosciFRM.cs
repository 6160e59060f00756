/*
 * Shows payment terms in an editable grid, with a name column and a days column, bound to a
 * FormyPlatnosciClass instance. The two glyph buttons add or remove rows through that instance.
 * Zapisz passes every change to its Save, and Anuluj closes the form without calling Save. Cell
 * edits go straight to formy.View, which is the same object that Save later uses.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Słowniki
{
    /// <summary>
    /// The dictionary of payment terms (Slowniki of type FormaPlatnosci), each with its number of days.
    /// </summary>
    public class FormyPlatnosciFRM : MojaForma
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so the grid stays bound to the same
        /// View for the form's whole life.
        /// </summary>
        FormyPlatnosciClass formy;

        public FormyPlatnosciFRM()
        {
            InitializeComponent();
            formy = new FormyPlatnosciClass();
            // GrupygridControl only exists after InitializeComponent has run, so this binding must
            // stay after that call.
            GrupygridControl.DataSource = formy.View;
        }

        private void KasabuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Buttons are told apart by Caption, so the captions set in InitializeComponent and
            // these case labels must change together; a button with any other caption does
            // nothing.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    formy.AddForm();
                    GrupygridControl.RefreshDataSource();
                    break;
                case "Usuń":
                    // Nothing happens when no row is focused, when the focused row is not a
                    // Slowniki, or when the user answers No.
                    if (GrupygridView.GetFocusedRow() is Slowniki s && MsgYesNo("Czy na pewno usunąć " + s.Nazwa + " ?") == DialogResult.Yes)
                    {
                        formy.DeleteForm(s);
                        GrupygridControl.RefreshDataSource();
                    }
                    break;
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If Save throws, Close is skipped, the form stays open with its edits, and the
                // exception is shown instead.
                formy.Save();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private GroupControl groupControl1;
        private ButtonEdit KasabuttonEdit;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;
        private GridControl GrupygridControl;
        private GridView GrupygridView;
        private GridColumn NazwagridColumn;
        /// <summary>
        /// Its FieldName in InitializeComponent is ValueXlm, so the days shown come from that
        /// property, and the two names must match exactly.
        /// </summary>
        private GridColumn IloscDnigridColumn;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormyPlatnosciFRM));
            this.groupControl1 = new GroupControl();
            this.KasabuttonEdit = new ButtonEdit();
            this.ZapiszsimpleButton = new SimpleButton();
            this.AnulujsimpleButton = new SimpleButton();
            this.GrupygridControl = new GridControl();
            this.GrupygridView = new GridView();
            this.NazwagridColumn = new GridColumn();
            this.IloscDnigridColumn = new GridColumn();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.GrupygridControl);
            this.groupControl1.Controls.Add(this.KasabuttonEdit);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Lista form płatności";
            this.KasabuttonEdit.Location = new System.Drawing.Point(5, 25);
            this.KasabuttonEdit.Name = "KasabuttonEdit";
            this.KasabuttonEdit.Properties.Buttons.Clear();
            this.KasabuttonEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph) { Caption = "Dodaj", ToolTip = "Dodaj", ImageOptions = { ImageUri = { Uri = "icon%20builder/actions_add" } } },
                new EditorButton(ButtonPredefines.Glyph) { Caption = "Usuń", ToolTip = "Usuń", ImageOptions = { ImageUri = { Uri = "icon%20builder/actions_remove" } } }});
            this.KasabuttonEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.KasabuttonEdit.Size = new System.Drawing.Size(50, 24);
            this.KasabuttonEdit.ButtonClick += new ButtonPressedEventHandler(this.KasabuttonEdit_ButtonClick);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(385, 24);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new EventHandler(this.ZapiszsimpleButton_Click);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(466, 24);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            this.GrupygridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GrupygridControl.Location = new System.Drawing.Point(5, 54);
            this.GrupygridControl.MainView = this.GrupygridView;
            this.GrupygridControl.Name = "GrupygridControl";
            this.GrupygridControl.Size = new System.Drawing.Size(536, 214);
            this.GrupygridView.Columns.AddRange(new GridColumn[] { this.NazwagridColumn, this.IloscDnigridColumn });
            this.GrupygridView.GridControl = this.GrupygridControl;
            this.GrupygridView.Name = "GrupygridView";
            this.GrupygridView.OptionsView.ShowGroupPanel = false;
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.IloscDnigridColumn.Caption = "Ilość dni";
            this.IloscDnigridColumn.FieldName = "ValueXlm";
            this.IloscDnigridColumn.Name = "IloscDnigridColumn";
            this.IloscDnigridColumn.Visible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 280);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormyPlatnosciFRM.IconOptions.Icon")));
            this.Name = "FormyPlatnosciFRM";
            this.Text = "Formy płatności";
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

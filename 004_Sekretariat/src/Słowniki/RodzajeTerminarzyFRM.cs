/*
 * A dialog for editing the list of diary kinds, held by a RodzajeTerminarzyClass object whose
 * Grupy collection is bound to the grid. Add and delete go through that object and then refresh
 * the grid. Each edited row with Id 0 is checked with MoznaDodac, and a rejected name disables
 * Zapisz until that row is renamed or deleted. Zapisz calls Save and closes the form. An exception
 * keeps the form open and is shown to the user.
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
    /// The dictionary of diary kinds (Slowniki of type TerminarzRodzaj).
    /// </summary>
    public class RodzajeTerminarzyFRM : MojaForma
    {
        RodzajeTerminarzyClass rodzaje;

        public RodzajeTerminarzyFRM()
        {
            InitializeComponent();
            rodzaje = new RodzajeTerminarzyClass();
            GrupygridControl.DataSource = rodzaje.Grupy;
        }

        private void KasabuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The switch matches on button captions, so the captions set in InitializeComponent
            // must stay exactly "Dodaj" and "Usuń".
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    rodzaje.AddGroup();
                    GrupygridControl.RefreshDataSource();
                    break;
                case "Usuń":
                    // Nothing happens if no focused row is a Slowniki or if the user does not
                    // answer Yes.
                    if (GrupygridView.GetFocusedRow() is Slowniki s && MsgYesNo("Czy na pewno usunąć " + s.Nazwa + " ?") == DialogResult.Yes)
                    {
                        // A kind still used by an entry in the diary stays.
                        if (rodzaje.MoznaUsunac(s))
                        {
                            // This is evaluated before DeleteGroup, while the row is still
                            // present. It records whether this unsaved row was the one disabling
                            // Zapisz.
                            bool blokowalZapis = s.Id == 0 && !rodzaje.MoznaDodac(s);
                            rodzaje.DeleteGroup(s);
                            if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
                            GrupygridControl.RefreshDataSource();
                        }
                        else
                            MsgInfo("Nie można usunąć rodzaju. Istnieje terminarz z nim powiązany.");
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
                // Close runs only if Save returns without an exception, so a failed save leaves
                // the edits on screen.
                rodzaje.Save();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// A new kind whose name is taken blocks saving until it is renamed or deleted.
        /// </summary>
        private void GrupygridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Slowniki s = (Slowniki)e.Row;
            // Only new rows (Id 0) are checked. Renaming an already saved kind does not change the
            // Zapisz button.
            if (s.Id == 0)
            {
                if (!rodzaje.MoznaDodac(s))
                {
                    MsgInfo("Instnieje już rodzaj o nazwie " + s.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                    ZapiszsimpleButton.Enabled = false;
                }
                else ZapiszsimpleButton.Enabled = true;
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RodzajeTerminarzyFRM));
            this.groupControl1 = new GroupControl();
            this.KasabuttonEdit = new ButtonEdit();
            this.ZapiszsimpleButton = new SimpleButton();
            this.AnulujsimpleButton = new SimpleButton();
            this.GrupygridControl = new GridControl();
            this.GrupygridView = new GridView();
            this.NazwagridColumn = new GridColumn();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.GrupygridControl);
            this.groupControl1.Controls.Add(this.KasabuttonEdit);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Lista rodzajów";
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
            this.GrupygridView.Columns.AddRange(new GridColumn[] { this.NazwagridColumn });
            this.GrupygridView.GridControl = this.GrupygridControl;
            this.GrupygridView.Name = "GrupygridView";
            this.GrupygridView.OptionsView.ShowGroupPanel = false;
            this.GrupygridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.GrupygridView_RowUpdated);
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 280);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RodzajeTerminarzyFRM.IconOptions.Icon")));
            this.Name = "RodzajeTerminarzyFRM";
            this.Text = "Rodzaje terminarzy";
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

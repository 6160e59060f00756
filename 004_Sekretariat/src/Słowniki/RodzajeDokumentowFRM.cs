/*
 * Shows the list of document types in an editable grid, where the user can add, remove, rename and
 * save them. All data goes through one RodzajeDokumentowClass instance. Its View feeds the grid,
 * its Add, Delete and Save methods carry the edits, and its MoznaDodac and MoznaUsunac checks
 * guard against duplicate names and blocked removals. Updates to new rows enable or disable the
 * Save button, and deleting the new row that disabled Save enables it again. A static Odswiez
 * delegate lets other code reload the grid, and the workflow designer opens as an MDI child of the
 * main window, sharing the same instance.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sekretariat.Słowniki
{
    public class RodzajeDokumentowFRM : MojaForma
    {
        /// <summary>
        /// Replaced on every WczytajDane call, so a workflow designer opened before a reload still
        /// holds the previous instance.
        /// </summary>
        RodzajeDokumentowClass rodzaje;

        public delegate void OdswiezListe();
        public static OdswiezListe Odswiez;

        /// <summary>
        /// The main window supplies the licence flag and is the MDI parent of the workflow
        /// designer.
        /// </summary>
        Main main;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraGrid.GridControl RodzajegridControl;
        private GridView RodzajDokumentowegridView;
        private GridColumn SymbolgridColumn;
        private GridColumn NazwagridColumn;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton DefinicjaWorklowsimpleButton;
        private GridColumn WorkflowgridColumn;
        private IContainer components = null;

        public RodzajeDokumentowFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            // The workflow designer button appears only when the licence includes workflow.
            DefinicjaWorklowsimpleButton.Visible = main._licencja.LicencjaWorkflow;
            // The static delegate points at the most recently opened instance, so other forms
            // calling Odswiez reload this dialog's grid.
            Odswiez = new OdswiezListe(WczytajDane);

            WczytajDane();
        }

        public void WczytajDane()
        {
            // A fresh instance replaces the old one, so any unsaved additions, renames or removals
            // are discarded on reload.
            rodzaje = new RodzajeDokumentowClass();
            RodzajegridControl.DataSource = rodzaje.View;
            // Makes the grid re-read the newly bound view.
            RodzajegridControl.RefreshDataSource();
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                rodzaje.Save();
                // The form closes only if Save returns. On an exception it stays open with the
                // edits intact.
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Dispatch is by button caption, so these strings must match the captions set in
            // InitializeComponent.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    rodzaje.AddRodzaj();
                    // Makes the grid re-read the view so the row just added appears.
                    RodzajegridControl.RefreshDataSource();
                    break;
                case "Usuń":
                    // GetFocusedRow returns null when the grid has no focused row.
                    var row = (Base.DataBase.Slowniki)RodzajDokumentowegridView.GetFocusedRow();
                    if (row != null)
                    {
                        if (MsgYesNo("Czy na pewno usunąć rodzaj " + row.Nazwa + " ?") == DialogResult.Yes)
                        {
                            // Removal is refused while correspondence still refers to the type.
                            // The check runs only after the user confirms.
                            if (rodzaje.MoznaUsunac(row))
                            {
                                // A new row that fails the duplicate-name check is the one that
                                // disabled Save in RowUpdated. The check runs while the row is
                                // still in rodzaje, before DeleteRodzaj, and Save is enabled again
                                // once that row is gone.
                                bool blokowalZapis = row.Id == 0 && !rodzaje.MoznaDodac(row);
                                rodzaje.DeleteRodzaj(row);
                                if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
                                RodzajegridControl.RefreshDataSource();
                            }
                            else
                                MsgInfo("Nie można usunąć rodzaju dookumentu. Istnieje korespondencja z nim powiązana.");
                        }
                    }
                    break;
            }
        }

        private void RodzajegridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Rows are cast to Slowniki, as in the delete and workflow handlers. The Id and Nazwa
            // read here come from that type.
            var row = (Base.DataBase.Slowniki)e.Row;
            // Only new rows (Id 0) are checked for a duplicate name, so renaming an already saved
            // type does not trigger this check.
            if (row.Id == 0)
            {
                if (!rodzaje.MoznaDodac(row))
                {
                    MsgInfo("Instnieje już rodzaj o nazwie " + row.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                    // Save stays disabled until a later row update on a new row passes the check
                    // again or the row is deleted.
                    ZapiszsimpleButton.Enabled = false;
                }
                else
                    ZapiszsimpleButton.Enabled = true;
            }
        }

        private void DefinicjaWorklowsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                var row = (Base.DataBase.Slowniki)RodzajDokumentowegridView.GetFocusedRow();
                if (row != null)
                {
                    // The designer receives the same rodzaje instance, so its changes share state
                    // with this grid.
                    var formDesigner = new WorkFlow.DesignerFRM(row, rodzaje);
                    // The designer is shown non-modally as an MDI child of main, so this dialog
                    // stays open beside it.
                    formDesigner.MdiParent = main;
                    formDesigner.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Binds Symbol to ValueXlm, shows IsWorkflow read-only, and caps names at
        /// 150 characters. It also wires RowUpdated and every button click. The buttonEdit text box
        /// is disabled, so only its Dodaj and Usuń buttons respond.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RodzajeDokumentowFRM));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.DefinicjaWorklowsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.RodzajegridControl = new DevExpress.XtraGrid.GridControl();
            this.RodzajDokumentowegridView = new GridView();
            this.SymbolgridColumn = new GridColumn();
            this.NazwagridColumn = new GridColumn();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.WorkflowgridColumn = new GridColumn();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.RodzajegridControl)).BeginInit();
            ((ISupportInitialize)(this.RodzajDokumentowegridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.buttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.DefinicjaWorklowsimpleButton);
            this.groupControl1.Controls.Add(this.RodzajegridControl);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.buttonEdit);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(708, 355);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lista";
            // 
            // DefinicjaWorklowsimpleButton
            // 
            this.DefinicjaWorklowsimpleButton.ImageOptions.ImageUri.Uri = "business%20objects/bo_workflowdefinition";
            this.DefinicjaWorklowsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.DefinicjaWorklowsimpleButton.Location = new Point(407, 25);
            this.DefinicjaWorklowsimpleButton.Name = "DefinicjaWorklowsimpleButton";
            this.DefinicjaWorklowsimpleButton.Size = new Size(127, 23);
            this.DefinicjaWorklowsimpleButton.TabIndex = 65;
            this.DefinicjaWorklowsimpleButton.Text = "Definicja workflow";
            this.DefinicjaWorklowsimpleButton.Click += new EventHandler(this.DefinicjaWorklowsimpleButton_Click);
            // 
            // RodzajegridControl
            // 
            this.RodzajegridControl.Location = new Point(5, 53);
            this.RodzajegridControl.MainView = this.RodzajDokumentowegridView;
            this.RodzajegridControl.Name = "RodzajegridControl";
            this.RodzajegridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.RodzajegridControl.Size = new Size(691, 297);
            this.RodzajegridControl.TabIndex = 64;
            this.RodzajegridControl.ViewCollection.AddRange(new BaseView[] {
            this.RodzajDokumentowegridView});
            // 
            // RodzajDokumentowegridView
            // 
            this.RodzajDokumentowegridView.Columns.AddRange(new GridColumn[] {
            this.SymbolgridColumn,
            this.NazwagridColumn,
            this.WorkflowgridColumn});
            this.RodzajDokumentowegridView.GridControl = this.RodzajegridControl;
            this.RodzajDokumentowegridView.Name = "RodzajDokumentowegridView";
            this.RodzajDokumentowegridView.OptionsDetail.EnableMasterViewMode = false;
            this.RodzajDokumentowegridView.OptionsView.ShowDetailButtons = false;
            this.RodzajDokumentowegridView.OptionsView.ShowGroupPanel = false;
            this.RodzajDokumentowegridView.RowUpdated += new RowObjectEventHandler(this.RodzajegridView_RowUpdated);
            // 
            // SymbolgridColumn
            // 
            this.SymbolgridColumn.Caption = "Symbol";
            this.SymbolgridColumn.FieldName = "ValueXlm";
            this.SymbolgridColumn.Name = "SymbolgridColumn";
            this.SymbolgridColumn.Visible = true;
            this.SymbolgridColumn.VisibleIndex = 0;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 150;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // WorkflowgridColumn
            // 
            this.WorkflowgridColumn.Caption = "Workflow";
            this.WorkflowgridColumn.FieldName = "IsWorkflow";
            this.WorkflowgridColumn.Name = "WorkflowgridColumn";
            this.WorkflowgridColumn.OptionsColumn.AllowEdit = false;
            this.WorkflowgridColumn.Visible = true;
            this.WorkflowgridColumn.VisibleIndex = 2;
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.AnulujsimpleButton.Location = new Point(621, 26);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 63;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.ZapiszsimpleButton.Location = new Point(540, 26);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 62;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.EditValue = "";
            this.buttonEdit.Location = new Point(5, 25);
            this.buttonEdit.Name = "buttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new Size(16, 16);
            this.buttonEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj", null, null, ToolTipAnchor.Default),
            new EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, " Usuń", null, null, ToolTipAnchor.Default)});
            this.buttonEdit.Properties.ReadOnly = true;
            this.buttonEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.buttonEdit.Size = new Size(50, 24);
            this.buttonEdit.TabIndex = 59;
            this.buttonEdit.ButtonClick += new ButtonPressedEventHandler(this.buttonEdit_ButtonClick);
            // 
            // RodzajeDokumentowFRM
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(708, 355);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("RodzajeDokumentowFRM.IconOptions.Icon")));
            this.Name = "RodzajeDokumentowFRM";
            this.Text = "Rodzaje dokumentów";
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.RodzajegridControl)).EndInit();
            ((ISupportInitialize)(this.RodzajDokumentowegridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.buttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;

namespace Sekretariat.Terminarze {
    partial class AnalizaTerminarzyFRM {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            KolumnyCzasowegroupControl = new DevExpress.XtraEditors.GroupControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            OrganizatorListycontextMenuStrip = new ContextMenuStrip(components);
            organizatorListyToolStripMenuItem = new ToolStripMenuItem();
            AnalizaTerminarzygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ZadaniegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            OperatorgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DzialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            OdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            CzasMgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            CzasGgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DziengridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            MiesiacgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            RokgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            CechaNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            CechagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            IdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            WczytajsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            WczytujCechycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            TerminarzlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            EnddateEdit = new DevExpress.XtraEditors.DateEdit();
            StartdateEdit = new DevExpress.XtraEditors.DateEdit();
            CzrozpoczecialabelControl = new DevExpress.XtraEditors.LabelControl();
            CzzakonczenialabelControl = new DevExpress.XtraEditors.LabelControl();
            TerminarzlabelControl = new DevExpress.XtraEditors.LabelControl();
            FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)KolumnyCzasowegroupControl).BeginInit();
            KolumnyCzasowegroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AnalizaTerminarzygridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WczytujCechycheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TerminarzlookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnddateEdit.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnddateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StartdateEdit.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StartdateEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // KolumnyCzasowegroupControl
            // 
            KolumnyCzasowegroupControl.Controls.Add(FitrPelnotekstowysimpleButton);
            KolumnyCzasowegroupControl.Controls.Add(gridControl);
            KolumnyCzasowegroupControl.Controls.Add(WczytajsimpleButton);
            KolumnyCzasowegroupControl.Controls.Add(checkEdit1);
            KolumnyCzasowegroupControl.Controls.Add(WczytujCechycheckEdit);
            KolumnyCzasowegroupControl.Controls.Add(TerminarzlookUpEdit);
            KolumnyCzasowegroupControl.Controls.Add(EnddateEdit);
            KolumnyCzasowegroupControl.Controls.Add(StartdateEdit);
            KolumnyCzasowegroupControl.Controls.Add(CzrozpoczecialabelControl);
            KolumnyCzasowegroupControl.Controls.Add(CzzakonczenialabelControl);
            KolumnyCzasowegroupControl.Controls.Add(TerminarzlabelControl);
            KolumnyCzasowegroupControl.Dock = DockStyle.Fill;
            KolumnyCzasowegroupControl.Location = new System.Drawing.Point(0, 0);
            KolumnyCzasowegroupControl.Name = "KolumnyCzasowegroupControl";
            KolumnyCzasowegroupControl.Size = new System.Drawing.Size(910, 325);
            KolumnyCzasowegroupControl.TabIndex = 0;
            KolumnyCzasowegroupControl.Text = "Analiza";
            // 
            // gridControl
            // 
            gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl.ContextMenuStrip = OrganizatorListycontextMenuStrip;
            gridControl.Location = new System.Drawing.Point(5, 89);
            gridControl.MainView = AnalizaTerminarzygridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(900, 231);
            gridControl.TabIndex = 32;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { AnalizaTerminarzygridView });
            // 
            // OrganizatorListycontextMenuStrip
            // 
            OrganizatorListycontextMenuStrip.Items.AddRange(new ToolStripItem[] { organizatorListyToolStripMenuItem });
            OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            organizatorListyToolStripMenuItem.Image = Properties.Resources.konfIcon;
            organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            organizatorListyToolStripMenuItem.Text = "Organizator listy";
            organizatorListyToolStripMenuItem.Click += organizatorListyToolStripMenuItem_Click;
            // 
            // AnalizaTerminarzygridView
            // 
            AnalizaTerminarzygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ZadaniegridColumn, OperatorgridColumn, DzialgridColumn, OdgridColumn, DogridColumn, CzasMgridColumn, CzasGgridColumn, DziengridColumn, MiesiacgridColumn, RokgridColumn, CechaNazwagridColumn, CechagridColumn, IdgridColumn });
            AnalizaTerminarzygridView.GridControl = gridControl;
            AnalizaTerminarzygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            AnalizaTerminarzygridView.Name = "AnalizaTerminarzygridView";
            AnalizaTerminarzygridView.OptionsView.ShowFooter = true;
            AnalizaTerminarzygridView.CustomSummaryCalculate += gridView1_CustomSummaryCalculate;
            // 
            // ZadaniegridColumn
            // 
            ZadaniegridColumn.Caption = "Zadanie";
            ZadaniegridColumn.FieldName = "Zadanie";
            ZadaniegridColumn.Name = "ZadaniegridColumn";
            ZadaniegridColumn.OptionsColumn.AllowEdit = false;
            ZadaniegridColumn.Visible = true;
            ZadaniegridColumn.VisibleIndex = 0;
            // 
            // OperatorgridColumn
            // 
            OperatorgridColumn.Caption = "Operator";
            OperatorgridColumn.FieldName = "Operator";
            OperatorgridColumn.Name = "OperatorgridColumn";
            OperatorgridColumn.OptionsColumn.AllowEdit = false;
            OperatorgridColumn.Visible = true;
            OperatorgridColumn.VisibleIndex = 1;
            // 
            // DzialgridColumn
            // 
            DzialgridColumn.Caption = "Dział";
            DzialgridColumn.FieldName = "Dzial";
            DzialgridColumn.Name = "DzialgridColumn";
            DzialgridColumn.OptionsColumn.AllowEdit = false;
            DzialgridColumn.Visible = true;
            DzialgridColumn.VisibleIndex = 2;
            // 
            // OdgridColumn
            // 
            OdgridColumn.Caption = "Od";
            OdgridColumn.FieldName = "Od";
            OdgridColumn.Name = "OdgridColumn";
            OdgridColumn.OptionsColumn.AllowEdit = false;
            OdgridColumn.Visible = true;
            OdgridColumn.VisibleIndex = 3;
            // 
            // DogridColumn
            // 
            DogridColumn.Caption = "Do";
            DogridColumn.FieldName = "Do";
            DogridColumn.Name = "DogridColumn";
            DogridColumn.OptionsColumn.AllowEdit = false;
            DogridColumn.Visible = true;
            DogridColumn.VisibleIndex = 4;
            // 
            // CzasMgridColumn
            // 
            CzasMgridColumn.Caption = "Czas [min]";
            CzasMgridColumn.FieldName = "CzasM";
            CzasMgridColumn.Name = "CzasMgridColumn";
            CzasMgridColumn.OptionsColumn.AllowEdit = false;
            CzasMgridColumn.SummaryItem.DisplayFormat = "{0} min.";
            CzasMgridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            CzasMgridColumn.SummaryItem.Tag = "CzasM";
            CzasMgridColumn.Visible = true;
            CzasMgridColumn.VisibleIndex = 5;
            // 
            // CzasGgridColumn
            // 
            CzasGgridColumn.Caption = "Czas [godz.]";
            CzasGgridColumn.DisplayFormat.FormatString = "{0:N2}";
            CzasGgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CzasGgridColumn.FieldName = "CzasG";
            CzasGgridColumn.Name = "CzasGgridColumn";
            CzasGgridColumn.OptionsColumn.AllowEdit = false;
            CzasGgridColumn.SummaryItem.DisplayFormat = "{0:N2} godz.";
            CzasGgridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            CzasGgridColumn.SummaryItem.Tag = "CzasG";
            CzasGgridColumn.Visible = true;
            CzasGgridColumn.VisibleIndex = 6;
            // 
            // DziengridColumn
            // 
            DziengridColumn.Caption = "Dzień";
            DziengridColumn.FieldName = "Dzien";
            DziengridColumn.Name = "DziengridColumn";
            DziengridColumn.OptionsColumn.AllowEdit = false;
            // 
            // MiesiacgridColumn
            // 
            MiesiacgridColumn.Caption = "Miesiąc";
            MiesiacgridColumn.FieldName = "Miesiac";
            MiesiacgridColumn.Name = "MiesiacgridColumn";
            MiesiacgridColumn.OptionsColumn.AllowEdit = false;
            // 
            // RokgridColumn
            // 
            RokgridColumn.Caption = "Rok";
            RokgridColumn.FieldName = "Rok";
            RokgridColumn.Name = "RokgridColumn";
            RokgridColumn.OptionsColumn.AllowEdit = false;
            // 
            // CechaNazwagridColumn
            // 
            CechaNazwagridColumn.Caption = "Cecha nazwa";
            CechaNazwagridColumn.FieldName = "CechaNazwa";
            CechaNazwagridColumn.Name = "CechaNazwagridColumn";
            // 
            // CechagridColumn
            // 
            CechagridColumn.Caption = "Cecha";
            CechagridColumn.FieldName = "Cecha";
            CechagridColumn.Name = "CechagridColumn";
            CechagridColumn.OptionsColumn.AllowEdit = false;
            // 
            // IdgridColumn
            // 
            IdgridColumn.Caption = "Id";
            IdgridColumn.FieldName = "Id";
            IdgridColumn.Name = "IdgridColumn";
            // 
            // WczytajsimpleButton
            // 
            WczytajsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
            WczytajsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            WczytajsimpleButton.Location = new System.Drawing.Point(752, 29);
            WczytajsimpleButton.Name = "WczytajsimpleButton";
            WczytajsimpleButton.Size = new System.Drawing.Size(129, 23);
            WczytajsimpleButton.TabIndex = 31;
            WczytajsimpleButton.Text = "Wczytaj";
            WczytajsimpleButton.Click += WczytajsimpleButton_Click;
            // 
            // checkEdit1
            // 
            checkEdit1.Location = new System.Drawing.Point(116, 64);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = "Pokazuj kolumny czasowe";
            checkEdit1.Size = new System.Drawing.Size(152, 19);
            checkEdit1.TabIndex = 30;
            checkEdit1.CheckedChanged += checkEdit1_CheckedChanged;
            // 
            // WczytujCechycheckEdit
            // 
            WczytujCechycheckEdit.Location = new System.Drawing.Point(13, 64);
            WczytujCechycheckEdit.Name = "WczytujCechycheckEdit";
            WczytujCechycheckEdit.Properties.Caption = "Wczytuj cechy";
            WczytujCechycheckEdit.Size = new System.Drawing.Size(97, 19);
            WczytujCechycheckEdit.TabIndex = 29;
            // 
            // TerminarzlookUpEdit
            // 
            TerminarzlookUpEdit.Location = new System.Drawing.Point(65, 32);
            TerminarzlookUpEdit.Name = "TerminarzlookUpEdit";
            TerminarzlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TerminarzlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 100, "Nazwa") });
            TerminarzlookUpEdit.Properties.NullText = "";
            TerminarzlookUpEdit.Size = new System.Drawing.Size(217, 20);
            TerminarzlookUpEdit.TabIndex = 28;
            // 
            // EnddateEdit
            // 
            EnddateEdit.EditValue = null;
            EnddateEdit.Location = new System.Drawing.Point(602, 32);
            EnddateEdit.Name = "EnddateEdit";
            EnddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            EnddateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            EnddateEdit.Size = new System.Drawing.Size(129, 20);
            EnddateEdit.TabIndex = 25;
            // 
            // StartdateEdit
            // 
            StartdateEdit.EditValue = null;
            StartdateEdit.Location = new System.Drawing.Point(377, 32);
            StartdateEdit.Name = "StartdateEdit";
            StartdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            StartdateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            StartdateEdit.Size = new System.Drawing.Size(129, 20);
            StartdateEdit.TabIndex = 24;
            // 
            // CzrozpoczecialabelControl
            // 
            CzrozpoczecialabelControl.Location = new System.Drawing.Point(290, 35);
            CzrozpoczecialabelControl.Name = "CzrozpoczecialabelControl";
            CzrozpoczecialabelControl.Size = new System.Drawing.Size(82, 13);
            CzrozpoczecialabelControl.TabIndex = 27;
            CzrozpoczecialabelControl.Text = "Czas rozpoczęcia";
            // 
            // CzzakonczenialabelControl
            // 
            CzzakonczenialabelControl.Location = new System.Drawing.Point(512, 35);
            CzzakonczenialabelControl.Name = "CzzakonczenialabelControl";
            CzzakonczenialabelControl.Size = new System.Drawing.Size(84, 13);
            CzzakonczenialabelControl.TabIndex = 26;
            CzzakonczenialabelControl.Text = "Czas zakończenia";
            // 
            // TerminarzlabelControl
            // 
            TerminarzlabelControl.Location = new System.Drawing.Point(12, 35);
            TerminarzlabelControl.Name = "TerminarzlabelControl";
            TerminarzlabelControl.Size = new System.Drawing.Size(47, 13);
            TerminarzlabelControl.TabIndex = 2;
            TerminarzlabelControl.Text = "Terminarz";
            // 
            // FitrPelnotekstowysimpleButton
            // 
            FitrPelnotekstowysimpleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(726, 57);
            FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            FitrPelnotekstowysimpleButton.TabIndex = 36;
            FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            FitrPelnotekstowysimpleButton.Click += FitrPelnotekstowysimpleButton_Click;
            // 
            // AnalizaTerminarzyFRM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(910, 325);
            Controls.Add(KolumnyCzasowegroupControl);
            Name = "AnalizaTerminarzyFRM";
            Text = "Analiza terminarzy";
            ((System.ComponentModel.ISupportInitialize)KolumnyCzasowegroupControl).EndInit();
            KolumnyCzasowegroupControl.ResumeLayout(false);
            KolumnyCzasowegroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AnalizaTerminarzygridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)WczytujCechycheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TerminarzlookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnddateEdit.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnddateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)StartdateEdit.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)StartdateEdit.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl KolumnyCzasowegroupControl;
        private DevExpress.XtraEditors.LabelControl TerminarzlabelControl;
        private DevExpress.XtraEditors.DateEdit EnddateEdit;
        private DevExpress.XtraEditors.DateEdit StartdateEdit;
        private DevExpress.XtraEditors.LabelControl CzrozpoczecialabelControl;
        private DevExpress.XtraEditors.LabelControl CzzakonczenialabelControl;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit WczytujCechycheckEdit;
        private DevExpress.XtraEditors.LookUpEdit TerminarzlookUpEdit;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AnalizaTerminarzygridView;
        private DevExpress.XtraEditors.SimpleButton WczytajsimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn ZadaniegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CzasMgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CzasGgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DziengridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MiesiacgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RokgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CechagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DzialgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OperatorgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CechaNazwagridColumn;
        private ContextMenuStrip OrganizatorListycontextMenuStrip;
        private ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
    }
}

namespace Sekretariat.Korespondencja
{
    partial class WysyłkaSeryjnaFRM
    {
        /// <summary>
        /// Wymagane zmienne projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WysyłkaSeryjnaFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Info = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.KontrahencigridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WysylkaSerKontrahencigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kodgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresToStringgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NipgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.DataPrzesylkidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PrzekazanobuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PrzekazanoItemcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PrzekazanoDolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TemattextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.PomocbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TematlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DaneNadawczegroupControl = new DevExpress.XtraEditors.GroupControl();
            this.RodzajPrzesylkilookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.NrNadawczytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OplataspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KwotaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WagaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartosclabelControl = new DevExpress.XtraEditors.LabelControl();
            this.WagalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.KwotaPobranialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NrNadawczylabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OplatalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RodzajDokumentulookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DotyczylabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NrDokumentutextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NrDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DataDokumentudateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DataWprowadzeniadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataWprowadzenialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.MenubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZalacznikigridControl = new DevExpress.XtraGrid.GridControl();
            this.ZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahencibuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.worker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WysylkaSerKontrahencigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanobuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanoItemcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemattextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneNadawczegroupControl)).BeginInit();
            this.DaneNadawczegroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajPrzesylkilookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrNadawczytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OplataspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrDokumentutextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencibuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Info);
            this.groupControl1.Controls.Add(this.splitContainerControl1);
            this.groupControl1.Controls.Add(this.KontrahencibuttonEdit);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 126);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(739, 511);
            this.groupControl1.TabIndex = 0;
            // 
            // Info
            // 
            this.Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Info.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Info.Appearance.Options.UseFont = true;
            this.Info.Location = new System.Drawing.Point(460, 31);
            this.Info.Name = "Info";
            this.Info.Size = new System.Drawing.Size(0, 13);
            this.Info.TabIndex = 40;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(7, 54);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.KontrahencigridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(728, 452);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 39;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // KontrahencigridControl
            // 
            this.KontrahencigridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.KontrahencigridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KontrahencigridControl.Location = new System.Drawing.Point(0, 0);
            this.KontrahencigridControl.MainView = this.WysylkaSerKontrahencigridView;
            this.KontrahencigridControl.Name = "KontrahencigridControl";
            this.KontrahencigridControl.Size = new System.Drawing.Size(728, 220);
            this.KontrahencigridControl.TabIndex = 38;
            this.KontrahencigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                        this.WysylkaSerKontrahencigridView});
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // WysylkaSerKontrahencigridView
            // 
            this.WysylkaSerKontrahencigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kodgridColumn,
            this.NazwagridColumn,
            this.AdresToStringgridColumn,
            this.NipgridColumn});
            this.WysylkaSerKontrahencigridView.GridControl = this.KontrahencigridControl;
            this.WysylkaSerKontrahencigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.WysylkaSerKontrahencigridView.Name = "WysylkaSerKontrahencigridView";
            this.WysylkaSerKontrahencigridView.OptionsDetail.EnableMasterViewMode = false;
            this.WysylkaSerKontrahencigridView.OptionsNavigation.AutoFocusNewRow = true;
            this.WysylkaSerKontrahencigridView.OptionsSelection.MultiSelect = true;
            this.WysylkaSerKontrahencigridView.OptionsView.ShowDetailButtons = false;
            this.WysylkaSerKontrahencigridView.OptionsView.ShowFooter = true;
            this.WysylkaSerKontrahencigridView.OptionsView.ShowGroupPanel = false;
            // 
            // kodgridColumn
            // 
            this.kodgridColumn.Caption = "Kod";
            this.kodgridColumn.FieldName = "Kod";
            this.kodgridColumn.Name = "kodgridColumn";
            this.kodgridColumn.OptionsColumn.AllowEdit = false;
            this.kodgridColumn.Visible = true;
            this.kodgridColumn.VisibleIndex = 0;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            // 
            // AdresToStringgridColumn
            // 
            this.AdresToStringgridColumn.Caption = "Adres";
            this.AdresToStringgridColumn.FieldName = "AdresToString";
            this.AdresToStringgridColumn.Name = "AdresToStringgridColumn";
            this.AdresToStringgridColumn.OptionsColumn.AllowEdit = false;
            this.AdresToStringgridColumn.Visible = true;
            this.AdresToStringgridColumn.VisibleIndex = 2;
            // 
            // NipgridColumn
            // 
            this.NipgridColumn.Caption = "Nip";
            this.NipgridColumn.FieldName = "Nip";
            this.NipgridColumn.Name = "NipgridColumn";
            this.NipgridColumn.OptionsColumn.AllowEdit = false;
            this.NipgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Nip", "Ilość: {0:N0}")});
            this.NipgridColumn.Visible = true;
            this.NipgridColumn.VisibleIndex = 3;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(728, 222);
            this.splitContainerControl2.SplitterPosition = 598;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.DataPrzesylkidateEdit);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.PrzekazanobuttonEdit);
            this.groupControl2.Controls.Add(this.PrzekazanoItemcomboBoxEdit);
            this.groupControl2.Controls.Add(this.PrzekazanoDolabelControl);
            this.groupControl2.Controls.Add(this.TemattextEdit);
            this.groupControl2.Controls.Add(this.TematlabelControl);
            this.groupControl2.Controls.Add(this.DaneNadawczegroupControl);
            this.groupControl2.Controls.Add(this.RodzajDokumentulookUpEdit);
            this.groupControl2.Controls.Add(this.DotyczylabelControl);
            this.groupControl2.Controls.Add(this.NrDokumentutextEdit);
            this.groupControl2.Controls.Add(this.NrDokumentulabelControl);
            this.groupControl2.Controls.Add(this.DataDokumentudateEdit);
            this.groupControl2.Controls.Add(this.DataDokumentulabelControl);
            this.groupControl2.Controls.Add(this.DataWprowadzeniadateEdit);
            this.groupControl2.Controls.Add(this.DataWprowadzenialabelControl);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(598, 222);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Ogólne";
            // 
            // DataPrzesylkidateEdit
            // 
            this.DataPrzesylkidateEdit.EditValue = null;
            this.DataPrzesylkidateEdit.Location = new System.Drawing.Point(416, 73);
            this.DataPrzesylkidateEdit.Name = "DataPrzesylkidateEdit";
            this.DataPrzesylkidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataPrzesylkidateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataPrzesylkidateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataPrzesylkidateEdit.TabIndex = 54;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(343, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 53;
            this.labelControl3.Text = "Data przesyłki";
            // 
            // PrzekazanobuttonEdit
            // 
            this.PrzekazanobuttonEdit.EditValue = "";
            this.PrzekazanobuttonEdit.Location = new System.Drawing.Point(262, 97);
            this.PrzekazanobuttonEdit.Name = "PrzekazanobuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzekazanobuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.PrzekazanobuttonEdit.Properties.ReadOnly = true;
            this.PrzekazanobuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PrzekazanobuttonEdit.Size = new System.Drawing.Size(51, 24);
            this.PrzekazanobuttonEdit.TabIndex = 51;
            this.PrzekazanobuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PrzekazanobuttonEdit_ButtonClick);
            // 
            // PrzekazanoItemcomboBoxEdit
            // 
            this.PrzekazanoItemcomboBoxEdit.Location = new System.Drawing.Point(84, 97);
            this.PrzekazanoItemcomboBoxEdit.Name = "PrzekazanoItemcomboBoxEdit";
            this.PrzekazanoItemcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrzekazanoItemcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.PrzekazanoItemcomboBoxEdit.Size = new System.Drawing.Size(174, 20);
            this.PrzekazanoItemcomboBoxEdit.TabIndex = 50;
            // 
            // PrzekazanoDolabelControl
            // 
            this.PrzekazanoDolabelControl.Location = new System.Drawing.Point(8, 100);
            this.PrzekazanoDolabelControl.Name = "PrzekazanoDolabelControl";
            this.PrzekazanoDolabelControl.Size = new System.Drawing.Size(70, 13);
            this.PrzekazanoDolabelControl.TabIndex = 52;
            this.PrzekazanoDolabelControl.Text = "Przekazano do";
            // 
            // TemattextEdit
            // 
            this.TemattextEdit.Location = new System.Drawing.Point(84, 73);
            this.TemattextEdit.MenuManager = this.ribbonControl1;
            this.TemattextEdit.Name = "TemattextEdit";
            this.TemattextEdit.Properties.MaxLength = 150;
            this.TemattextEdit.Size = new System.Drawing.Size(224, 20);
            this.TemattextEdit.TabIndex = 48;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.PomocbarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.KorespondencjaribbonPage});
            this.ribbonControl1.Size = new System.Drawing.Size(739, 126);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // PomocbarButtonItem
            // 
            this.PomocbarButtonItem.Caption = "Pomoc";
            this.PomocbarButtonItem.Id = 0;
            this.PomocbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_info";
            this.PomocbarButtonItem.LargeWidth = 80;
            this.PomocbarButtonItem.Name = "PomocbarButtonItem";
            this.PomocbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PomocbarButtonItem_ItemClick);
            // 
            // KorespondencjaribbonPage
            // 
            this.KorespondencjaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.KorespondencjaribbonPage.Name = "KorespondencjaribbonPage";
            this.KorespondencjaribbonPage.Text = "Korespondencja";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.PomocbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "   ";
            // 
            // TematlabelControl
            // 
            this.TematlabelControl.Location = new System.Drawing.Point(48, 76);
            this.TematlabelControl.Name = "TematlabelControl";
            this.TematlabelControl.Size = new System.Drawing.Size(30, 13);
            this.TematlabelControl.TabIndex = 49;
            this.TematlabelControl.Text = "Temat";
            // 
            // DaneNadawczegroupControl
            // 
            this.DaneNadawczegroupControl.Controls.Add(this.RodzajPrzesylkilookUpEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.labelControl8);
            this.DaneNadawczegroupControl.Controls.Add(this.NrNadawczytextEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.OplataspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.KwotaspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WagaspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WartoscspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WartosclabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.WagalabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.KwotaPobranialabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.NrNadawczylabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.OplatalabelControl);
            this.DaneNadawczegroupControl.Location = new System.Drawing.Point(8, 125);
            this.DaneNadawczegroupControl.Name = "DaneNadawczegroupControl";
            this.DaneNadawczegroupControl.Size = new System.Drawing.Size(552, 108);
            this.DaneNadawczegroupControl.TabIndex = 47;
            this.DaneNadawczegroupControl.Text = "Dane nadawcze";
            // 
            // RodzajPrzesylkilookUpEdit
            // 
            this.RodzajPrzesylkilookUpEdit.Location = new System.Drawing.Point(394, 76);
            this.RodzajPrzesylkilookUpEdit.Name = "RodzajPrzesylkilookUpEdit";
            this.RodzajPrzesylkilookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajPrzesylkilookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.RodzajPrzesylkilookUpEdit.Properties.NullText = "";
            this.RodzajPrzesylkilookUpEdit.Size = new System.Drawing.Size(141, 20);
            this.RodzajPrzesylkilookUpEdit.TabIndex = 39;
            this.RodzajPrzesylkilookUpEdit.EditValueChanged += new System.EventHandler(this.RodzajPrzesylkilookUpEdit_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(310, 79);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(78, 13);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "Rodzaj przesyłki";
            // 
            // NrNadawczytextEdit
            // 
            this.NrNadawczytextEdit.Location = new System.Drawing.Point(205, 76);
            this.NrNadawczytextEdit.Name = "NrNadawczytextEdit";
            this.NrNadawczytextEdit.Properties.MaxLength = 20;
            this.NrNadawczytextEdit.Size = new System.Drawing.Size(100, 20);
            this.NrNadawczytextEdit.TabIndex = 37;
            // 
            // OplataspinEdit
            // 
            this.OplataspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OplataspinEdit.Location = new System.Drawing.Point(57, 76);
            this.OplataspinEdit.Name = "OplataspinEdit";
            this.OplataspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OplataspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.OplataspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OplataspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.OplataspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OplataspinEdit.Properties.Mask.EditMask = "N2";
            this.OplataspinEdit.Size = new System.Drawing.Size(74, 20);
            this.OplataspinEdit.TabIndex = 36;
            // 
            // KwotaspinEdit
            // 
            this.KwotaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaspinEdit.Location = new System.Drawing.Point(351, 37);
            this.KwotaspinEdit.Name = "KwotaspinEdit";
            this.KwotaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KwotaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KwotaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KwotaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KwotaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KwotaspinEdit.Properties.Mask.EditMask = "N2";
            this.KwotaspinEdit.Size = new System.Drawing.Size(74, 20);
            this.KwotaspinEdit.TabIndex = 35;
            // 
            // WagaspinEdit
            // 
            this.WagaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WagaspinEdit.Location = new System.Drawing.Point(190, 37);
            this.WagaspinEdit.Name = "WagaspinEdit";
            this.WagaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WagaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WagaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WagaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WagaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WagaspinEdit.Properties.Mask.EditMask = "N2";
            this.WagaspinEdit.Size = new System.Drawing.Size(74, 20);
            this.WagaspinEdit.TabIndex = 34;
            // 
            // WartoscspinEdit
            // 
            this.WartoscspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscspinEdit.Location = new System.Drawing.Point(57, 37);
            this.WartoscspinEdit.Name = "WartoscspinEdit";
            this.WartoscspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscspinEdit.Size = new System.Drawing.Size(74, 20);
            this.WartoscspinEdit.TabIndex = 33;
            // 
            // WartosclabelControl
            // 
            this.WartosclabelControl.Location = new System.Drawing.Point(11, 40);
            this.WartosclabelControl.Name = "WartosclabelControl";
            this.WartosclabelControl.Size = new System.Drawing.Size(40, 13);
            this.WartosclabelControl.TabIndex = 32;
            this.WartosclabelControl.Text = "Wartość";
            // 
            // WagalabelControl
            // 
            this.WagalabelControl.Location = new System.Drawing.Point(137, 40);
            this.WagalabelControl.Name = "WagalabelControl";
            this.WagalabelControl.Size = new System.Drawing.Size(47, 13);
            this.WagalabelControl.TabIndex = 31;
            this.WagalabelControl.Text = "Waga[kg]";
            // 
            // KwotaPobranialabelControl
            // 
            this.KwotaPobranialabelControl.Location = new System.Drawing.Point(270, 40);
            this.KwotaPobranialabelControl.Name = "KwotaPobranialabelControl";
            this.KwotaPobranialabelControl.Size = new System.Drawing.Size(75, 13);
            this.KwotaPobranialabelControl.TabIndex = 30;
            this.KwotaPobranialabelControl.Text = "Kwota pobrania";
            // 
            // NrNadawczylabelControl
            // 
            this.NrNadawczylabelControl.Location = new System.Drawing.Point(137, 79);
            this.NrNadawczylabelControl.Name = "NrNadawczylabelControl";
            this.NrNadawczylabelControl.Size = new System.Drawing.Size(62, 13);
            this.NrNadawczylabelControl.TabIndex = 29;
            this.NrNadawczylabelControl.Text = "Nr nadawczy";
            // 
            // OplatalabelControl
            // 
            this.OplatalabelControl.Location = new System.Drawing.Point(18, 79);
            this.OplatalabelControl.Name = "OplatalabelControl";
            this.OplatalabelControl.Size = new System.Drawing.Size(33, 13);
            this.OplatalabelControl.TabIndex = 28;
            this.OplatalabelControl.Text = "Opłata";
            // 
            // RodzajDokumentulookUpEdit
            // 
            this.RodzajDokumentulookUpEdit.Location = new System.Drawing.Point(84, 49);
            this.RodzajDokumentulookUpEdit.Name = "RodzajDokumentulookUpEdit";
            this.RodzajDokumentulookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajDokumentulookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueXlm", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.RodzajDokumentulookUpEdit.Properties.NullText = "";
            this.RodzajDokumentulookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.RodzajDokumentulookUpEdit.TabIndex = 44;
            // 
            // DotyczylabelControl
            // 
            this.DotyczylabelControl.Location = new System.Drawing.Point(39, 52);
            this.DotyczylabelControl.Name = "DotyczylabelControl";
            this.DotyczylabelControl.Size = new System.Drawing.Size(39, 13);
            this.DotyczylabelControl.TabIndex = 43;
            this.DotyczylabelControl.Text = "Dotyczy";
            // 
            // NrDokumentutextEdit
            // 
            this.NrDokumentutextEdit.Location = new System.Drawing.Point(84, 25);
            this.NrDokumentutextEdit.Name = "NrDokumentutextEdit";
            this.NrDokumentutextEdit.Properties.MaxLength = 40;
            this.NrDokumentutextEdit.Size = new System.Drawing.Size(224, 20);
            this.NrDokumentutextEdit.TabIndex = 42;
            // 
            // NrDokumentulabelControl
            // 
            this.NrDokumentulabelControl.Location = new System.Drawing.Point(5, 28);
            this.NrDokumentulabelControl.Name = "NrDokumentulabelControl";
            this.NrDokumentulabelControl.Size = new System.Drawing.Size(67, 13);
            this.NrDokumentulabelControl.TabIndex = 41;
            this.NrDokumentulabelControl.Text = "Nr dokumentu";
            // 
            // DataDokumentudateEdit
            // 
            this.DataDokumentudateEdit.EditValue = null;
            this.DataDokumentudateEdit.Location = new System.Drawing.Point(416, 49);
            this.DataDokumentudateEdit.Name = "DataDokumentudateEdit";
            this.DataDokumentudateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDokumentudateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataDokumentudateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataDokumentudateEdit.TabIndex = 40;
            // 
            // DataDokumentulabelControl
            // 
            this.DataDokumentulabelControl.Location = new System.Drawing.Point(331, 54);
            this.DataDokumentulabelControl.Name = "DataDokumentulabelControl";
            this.DataDokumentulabelControl.Size = new System.Drawing.Size(79, 13);
            this.DataDokumentulabelControl.TabIndex = 39;
            this.DataDokumentulabelControl.Text = "Data dokumentu";
            // 
            // DataWprowadzeniadateEdit
            // 
            this.DataWprowadzeniadateEdit.EditValue = null;
            this.DataWprowadzeniadateEdit.Location = new System.Drawing.Point(416, 25);
            this.DataWprowadzeniadateEdit.Name = "DataWprowadzeniadateEdit";
            this.DataWprowadzeniadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWprowadzeniadateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataWprowadzeniadateEdit.TabIndex = 38;
            // 
            // DataWprowadzenialabelControl
            // 
            this.DataWprowadzenialabelControl.Location = new System.Drawing.Point(315, 28);
            this.DataWprowadzenialabelControl.Name = "DataWprowadzenialabelControl";
            this.DataWprowadzenialabelControl.Size = new System.Drawing.Size(95, 13);
            this.DataWprowadzenialabelControl.TabIndex = 37;
            this.DataWprowadzenialabelControl.Text = "Data wprowadzenia";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.MenubuttonEdit);
            this.groupControl3.Controls.Add(this.ZalacznikigridControl);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(120, 222);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Załączniki";
            // 
            // MenubuttonEdit
            // 
            this.MenubuttonEdit.EditValue = "";
            this.MenubuttonEdit.Location = new System.Drawing.Point(5, 26);
            this.MenubuttonEdit.Name = "MenubuttonEdit";
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.EnableTransparency = false;
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions5.EnableTransparency = false;
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions6.EnableTransparency = false;
            editorButtonImageOptions6.ImageUri.Uri = "icon%20builder/weather_lightning";
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "DodajD", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Dodaj załącznik na dysku", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Dodaj załącznik SQL", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Uruchom", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Uruchom", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenubuttonEdit.Properties.ReadOnly = true;
            this.MenubuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenubuttonEdit.Size = new System.Drawing.Size(99, 24);
            this.MenubuttonEdit.TabIndex = 35;
            this.MenubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenubuttonEdit_ButtonClick);
            // 
            // ZalacznikigridControl
            // 
            this.ZalacznikigridControl.AllowDrop = true;
            this.ZalacznikigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZalacznikigridControl.Location = new System.Drawing.Point(5, 54);
            this.ZalacznikigridControl.MainView = this.ZalacznikigridView;
            this.ZalacznikigridControl.Name = "ZalacznikigridControl";
            this.ZalacznikigridControl.Size = new System.Drawing.Size(109, 162);
            this.ZalacznikigridControl.TabIndex = 34;
            this.ZalacznikigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZalacznikigridView});
            this.ZalacznikigridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.ZalacznikigridControl_DragDrop);
            this.ZalacznikigridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.ZalacznikigridControl_DragEnter);
            // 
            // ZalacznikigridView
            // 
            this.ZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.ZalacznikigridView.GridControl = this.ZalacznikigridControl;
            this.ZalacznikigridView.Name = "ZalacznikigridView";
            this.ZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.ZalacznikigridView.DoubleClick += new System.EventHandler(this.ZalacznikigridView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // KontrahencibuttonEdit
            // 
            this.KontrahencibuttonEdit.Location = new System.Drawing.Point(7, 26);
            this.KontrahencibuttonEdit.Name = "KontrahencibuttonEdit";
            this.KontrahencibuttonEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.KontrahencibuttonEdit.Properties.Appearance.Options.UseBackColor = true;
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions8.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KontrahencibuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.KontrahencibuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KontrahencibuttonEdit.Size = new System.Drawing.Size(51, 24);
            this.KontrahencibuttonEdit.TabIndex = 37;
            this.KontrahencibuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KontrahencibuttonEdit_ButtonClick);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(654, 25);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 36;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(573, 25);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 35;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // WysyłkaSeryjnaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 637);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("WysyłkaSeryjnaFRM.IconOptions.Icon")));
            this.Name = "WysyłkaSeryjnaFRM";
            this.Text = "Wysyłka seryjna";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WysyłkaSeryjnaFRM_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WysylkaSerKontrahencigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanobuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanoItemcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemattextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneNadawczegroupControl)).EndInit();
            this.DaneNadawczegroupControl.ResumeLayout(false);
            this.DaneNadawczegroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajPrzesylkilookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrNadawczytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OplataspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrDokumentutextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencibuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.ButtonEdit KontrahencibuttonEdit;
        private DevExpress.XtraGrid.GridControl KontrahencigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView WysylkaSerKontrahencigridView;
        private DevExpress.XtraGrid.Columns.GridColumn kodgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresToStringgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NipgridColumn;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit RodzajDokumentulookUpEdit;
        private DevExpress.XtraEditors.LabelControl DotyczylabelControl;
        private DevExpress.XtraEditors.TextEdit NrDokumentutextEdit;
        private DevExpress.XtraEditors.LabelControl NrDokumentulabelControl;
        private DevExpress.XtraEditors.DateEdit DataDokumentudateEdit;
        private DevExpress.XtraEditors.LabelControl DataDokumentulabelControl;
        private DevExpress.XtraEditors.DateEdit DataWprowadzeniadateEdit;
        private DevExpress.XtraEditors.LabelControl DataWprowadzenialabelControl;
        private DevExpress.XtraEditors.GroupControl DaneNadawczegroupControl;
        private DevExpress.XtraEditors.LookUpEdit RodzajPrzesylkilookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit NrNadawczytextEdit;
        private DevExpress.XtraEditors.SpinEdit OplataspinEdit;
        private DevExpress.XtraEditors.SpinEdit KwotaspinEdit;
        private DevExpress.XtraEditors.SpinEdit WagaspinEdit;
        private DevExpress.XtraEditors.SpinEdit WartoscspinEdit;
        private DevExpress.XtraEditors.LabelControl WartosclabelControl;
        private DevExpress.XtraEditors.LabelControl WagalabelControl;
        private DevExpress.XtraEditors.LabelControl KwotaPobranialabelControl;
        private DevExpress.XtraEditors.LabelControl NrNadawczylabelControl;
        private DevExpress.XtraEditors.LabelControl OplatalabelControl;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl ZalacznikigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ZalacznikigridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.ButtonEdit MenubuttonEdit;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage KorespondencjaribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem PomocbarButtonItem;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker worker;
        private DevExpress.XtraEditors.LabelControl Info;
        private DevExpress.XtraEditors.TextEdit TemattextEdit;
        private DevExpress.XtraEditors.LabelControl TematlabelControl;
        private DevExpress.XtraEditors.ButtonEdit PrzekazanobuttonEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PrzekazanoItemcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl PrzekazanoDolabelControl;
        private DevExpress.XtraEditors.DateEdit DataPrzesylkidateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}

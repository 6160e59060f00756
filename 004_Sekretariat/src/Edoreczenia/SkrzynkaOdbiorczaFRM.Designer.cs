namespace Sekretariat.Edoreczenia
{
    partial class SkrzynkaOdbiorczaFRM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkrzynkaOdbiorczaFRM));
            this.EwidencjegridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReasonDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EdoreczeniagridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oznaczJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przeczytaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nieprzeczytaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edoreczeniaMessageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EdoreczeniagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdresADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFolder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBody = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            this.NowadropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.KorespondencjaOtrzymanabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaWyslanabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OdpowiedzbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PobierzsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.PodgladdockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
            this.NowaWiadomoscbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.EwidencjegridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdoreczeniagridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edoreczeniaMessageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdoreczeniagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.PodgladdockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // EwidencjegridView
            // 
            this.EwidencjegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateDate,
            this.colEventDate,
            this.colExternalData,
            this.colType,
            this.colReasonDetail});
            this.EwidencjegridView.GridControl = this.EdoreczeniagridControl;
            this.EwidencjegridView.Name = "EwidencjegridView";
            this.EwidencjegridView.OptionsBehavior.Editable = false;
            this.EwidencjegridView.ViewCaption = "Ewidencja";
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 0;
            // 
            // colEventDate
            // 
            this.colEventDate.FieldName = "EventDate";
            this.colEventDate.Name = "colEventDate";
            this.colEventDate.Visible = true;
            this.colEventDate.VisibleIndex = 1;
            // 
            // colExternalData
            // 
            this.colExternalData.FieldName = "ExternalData";
            this.colExternalData.Name = "colExternalData";
            this.colExternalData.Visible = true;
            this.colExternalData.VisibleIndex = 2;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 3;
            // 
            // colReasonDetail
            // 
            this.colReasonDetail.FieldName = "ReasonDetail";
            this.colReasonDetail.Name = "colReasonDetail";
            this.colReasonDetail.Visible = true;
            this.colReasonDetail.VisibleIndex = 4;
            // 
            // EdoreczeniagridControl
            // 
            this.EdoreczeniagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EdoreczeniagridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.EdoreczeniagridControl.DataSource = this.edoreczeniaMessageBindingSource;
            gridLevelNode1.LevelTemplate = this.EwidencjegridView;
            gridLevelNode1.RelationName = "EdoreczeniaEvidences";
            this.EdoreczeniagridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.EdoreczeniagridControl.Location = new System.Drawing.Point(5, 58);
            this.EdoreczeniagridControl.MainView = this.EdoreczeniagridView;
            this.EdoreczeniagridControl.Name = "EdoreczeniagridControl";
            this.EdoreczeniagridControl.Size = new System.Drawing.Size(1100, 491);
            this.EdoreczeniagridControl.TabIndex = 7;
            this.EdoreczeniagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EdoreczeniagridView,
            this.EwidencjegridView});
            this.EdoreczeniagridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MaileOdbiorczagridControl_MouseDoubleClick);
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem,
            this.oznaczJakoToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 48);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // oznaczJakoToolStripMenuItem
            // 
            this.oznaczJakoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.przeczytaneToolStripMenuItem,
            this.nieprzeczytaneToolStripMenuItem});
            this.oznaczJakoToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.RibbonUserDesigner_Windows;
            this.oznaczJakoToolStripMenuItem.Name = "oznaczJakoToolStripMenuItem";
            this.oznaczJakoToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.oznaczJakoToolStripMenuItem.Text = "Oznacz jako";
            // 
            // przeczytaneToolStripMenuItem
            // 
            this.przeczytaneToolStripMenuItem.Name = "przeczytaneToolStripMenuItem";
            this.przeczytaneToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.przeczytaneToolStripMenuItem.Text = "Przeczytane";
            this.przeczytaneToolStripMenuItem.Click += new System.EventHandler(this.przeczytaneToolStripMenuItem_Click);
            // 
            // nieprzeczytaneToolStripMenuItem
            // 
            this.nieprzeczytaneToolStripMenuItem.Name = "nieprzeczytaneToolStripMenuItem";
            this.nieprzeczytaneToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.nieprzeczytaneToolStripMenuItem.Text = "Nieprzeczytane";
            this.nieprzeczytaneToolStripMenuItem.Click += new System.EventHandler(this.nieprzeczytaneToolStripMenuItem_Click);
            // 
            // edoreczeniaMessageBindingSource
            // 
            this.edoreczeniaMessageBindingSource.DataSource = typeof(Sekretariat.Edoreczenia.Base.Database.EdoreczeniaMessage);
            // 
            // EdoreczeniagridView
            // 
            this.EdoreczeniagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdresADE,
            this.colFolder,
            this.gridColumn1,
            this.colTextBody,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            gridFormatRule1.Column = this.gridColumn8;
            gridFormatRule1.Name = "StatusFormat";
            formatConditionRuleValue1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue1.Value1 = "Doręczona";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.gridColumn9;
            gridFormatRule2.Name = "Pogrubione";
            formatConditionRuleValue2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = false;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.EdoreczeniagridView.FormatRules.Add(gridFormatRule1);
            this.EdoreczeniagridView.FormatRules.Add(gridFormatRule2);
            this.EdoreczeniagridView.GridControl = this.EdoreczeniagridControl;
            this.EdoreczeniagridView.GroupCount = 2;
            this.EdoreczeniagridView.Name = "EdoreczeniagridView";
            this.EdoreczeniagridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.EdoreczeniagridView.OptionsBehavior.Editable = false;
            this.EdoreczeniagridView.OptionsSelection.MultiSelect = true;
            this.EdoreczeniagridView.OptionsView.ShowAutoFilterRow = true;
            this.EdoreczeniagridView.OptionsView.ShowGroupPanel = false;
            this.EdoreczeniagridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAdresADE, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFolder, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.EdoreczeniagridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MaileOdbiorczagridView_FocusedRowChanged);
            // 
            // colAdresADE
            // 
            this.colAdresADE.Caption = "Skrzynka";
            this.colAdresADE.FieldName = "SkrzynkaAdres";
            this.colAdresADE.Name = "colAdresADE";
            this.colAdresADE.Visible = true;
            this.colAdresADE.VisibleIndex = 0;
            // 
            // colFolder
            // 
            this.colFolder.FieldName = "Folder";
            this.colFolder.Name = "colFolder";
            this.colFolder.Visible = true;
            this.colFolder.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Temat";
            this.gridColumn1.FieldName = "EdoreczeniaMessageMetadata.Subject";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 91;
            // 
            // colTextBody
            // 
            this.colTextBody.Caption = "Wiadomość";
            this.colTextBody.FieldName = "TextBody";
            this.colTextBody.Name = "colTextBody";
            this.colTextBody.Visible = true;
            this.colTextBody.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nadawca nazwa";
            this.gridColumn2.FieldName = "EdoreczeniaMessageMetadata.EdoreczeniaMessageAddressData.EdoreczeniaContributor.Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nadawca skrzynka";
            this.gridColumn3.FieldName = "EdoreczeniaMessageMetadata.EdoreczeniaMessageAddressData.EDeliveryAddress";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Data utworzenia";
            this.gridColumn4.DisplayFormat.FormatString = "{dd.MM.yyyy HH:mm}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "EdoreczeniaMessageMetadata.Timestamp";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data otrzymania";
            this.gridColumn5.DisplayFormat.FormatString = "{dd.MM.yyyy HH:mm}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "EdoreczeniaMessageMetadata.ReceiptDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Data wysłania";
            this.gridColumn6.DisplayFormat.FormatString = "{dd.MM.yyyy HH:mm}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "EdoreczeniaMessageMetadata.SubmissionDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Numer sprawy";
            this.gridColumn7.FieldName = "EdoreczeniaMessageMetadata.CaseId";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Status";
            this.gridColumn8.FieldName = "EdoreczeniaMessageControlData.Status";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Odczytano";
            this.gridColumn9.FieldName = "Odczytano";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "MessageId";
            this.gridColumn10.FieldName = "EdoreczeniaMessageMetadata.MessageId";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OkresfromToUserControl);
            this.groupControl1.Controls.Add(this.NowadropDownButton);
            this.groupControl1.Controls.Add(this.PobierzsimpleButton);
            this.groupControl1.Controls.Add(this.EdoreczeniagridControl);
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1110, 587);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Wiadomości ";
            // 
            // OkresfromToUserControl
            // 
            this.OkresfromToUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkresfromToUserControl.Location = new System.Drawing.Point(3, 555);
            this.OkresfromToUserControl.Name = "OkresfromToUserControl";
            this.OkresfromToUserControl.Size = new System.Drawing.Size(211, 25);
            this.OkresfromToUserControl.TabIndex = 42;
            this.OkresfromToUserControl.DateRangeChanged += new Sekretariat.Base.FromToUserControl.DateRangeChangedEventHandler(this.OkresfromToUserControl_DateRangeChanged);
            // 
            // NowadropDownButton
            // 
            this.NowadropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.NowadropDownButton.DropDownControl = this.popupMenu1;
            this.NowadropDownButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowadropDownButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowadropDownButton.Location = new System.Drawing.Point(5, 28);
            this.NowadropDownButton.Name = "NowadropDownButton";
            this.NowadropDownButton.Size = new System.Drawing.Size(110, 23);
            this.NowadropDownButton.TabIndex = 0;
            this.NowadropDownButton.Text = "Nowa";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.KorespondencjaOtrzymanabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KorespondencjaWyslanabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NowaWiadomoscbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.OdpowiedzbarButtonItem)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // KorespondencjaOtrzymanabarButtonItem
            // 
            this.KorespondencjaOtrzymanabarButtonItem.Caption = "Korespondencja otrzymana";
            this.KorespondencjaOtrzymanabarButtonItem.Id = 0;
            this.KorespondencjaOtrzymanabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeopen";
            this.KorespondencjaOtrzymanabarButtonItem.Name = "KorespondencjaOtrzymanabarButtonItem";
            this.KorespondencjaOtrzymanabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KorespondencjaOtrzymanabarButtonItem_ItemClick);
            // 
            // KorespondencjaWyslanabarButtonItem
            // 
            this.KorespondencjaWyslanabarButtonItem.Caption = "Korespondencja wysłana";
            this.KorespondencjaWyslanabarButtonItem.Id = 1;
            this.KorespondencjaWyslanabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_send";
            this.KorespondencjaWyslanabarButtonItem.Name = "KorespondencjaWyslanabarButtonItem";
            this.KorespondencjaWyslanabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KorespondencjaWyslanabarButtonItem_ItemClick);
            // 
            // OdpowiedzbarButtonItem
            // 
            this.OdpowiedzbarButtonItem.Caption = "Odpowiedz";
            this.OdpowiedzbarButtonItem.Id = 2;
            this.OdpowiedzbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_undo";
            this.OdpowiedzbarButtonItem.Name = "OdpowiedzbarButtonItem";
            this.OdpowiedzbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.OdpowiedzbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OdpowiedzbarButtonItem_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.KorespondencjaOtrzymanabarButtonItem,
            this.KorespondencjaWyslanabarButtonItem,
            this.OdpowiedzbarButtonItem,
            this.NowaWiadomoscbarButtonItem});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1131, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 587);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1131, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 587);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1131, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 587);
            // 
            // PobierzsimpleButton
            // 
            this.PobierzsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow2down";
            this.PobierzsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PobierzsimpleButton.Location = new System.Drawing.Point(316, 28);
            this.PobierzsimpleButton.Name = "PobierzsimpleButton";
            this.PobierzsimpleButton.Size = new System.Drawing.Size(144, 23);
            this.PobierzsimpleButton.TabIndex = 3;
            this.PobierzsimpleButton.Text = "Pobierz wiadomości";
            this.PobierzsimpleButton.Click += new System.EventHandler(this.PobierzsimpleButtonAsync_Click);
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(926, 26);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 6;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(559, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 5;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(466, 30);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 20);
            this.FiltrcheckEdit.TabIndex = 4;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(223, 28);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(87, 23);
            this.UsunsimpleButton.TabIndex = 2;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(121, 28);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(96, 23);
            this.EdycjasimpleButton.TabIndex = 1;
            this.EdycjasimpleButton.Text = "Podgląd";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hideContainerRight.Controls.Add(this.PodgladdockPanel);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1110, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(21, 587);
            // 
            // PodgladdockPanel
            // 
            this.PodgladdockPanel.Controls.Add(this.dockPanel1_Container);
            this.PodgladdockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PodgladdockPanel.ID = new System.Guid("f360d893-e3c6-46a4-bb60-01070ad29643");
            this.PodgladdockPanel.Location = new System.Drawing.Point(368, 0);
            this.PodgladdockPanel.Name = "PodgladdockPanel";
            this.PodgladdockPanel.OriginalSize = new System.Drawing.Size(744, 200);
            this.PodgladdockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PodgladdockPanel.SavedIndex = 0;
            this.PodgladdockPanel.Size = new System.Drawing.Size(744, 587);
            this.PodgladdockPanel.Text = "Podgląd";
            this.PodgladdockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.pdfViewer1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(735, 560);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Location = new System.Drawing.Point(0, 0);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(735, 560);
            this.pdfViewer1.TabIndex = 0;
            // 
            // NowaWiadomoscbarButtonItem
            // 
            this.NowaWiadomoscbarButtonItem.Caption = "Nowa wiadomość";
            this.NowaWiadomoscbarButtonItem.Id = 3;
            this.NowaWiadomoscbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaWiadomoscbarButtonItem.Name = "NowaWiadomoscbarButtonItem";
            this.NowaWiadomoscbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NowaWiadomoscbarButtonItem_ItemClick);
            // 
            // SkrzynkaOdbiorczaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 587);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SkrzynkaOdbiorczaFRM.IconOptions.Icon")));
            this.Name = "SkrzynkaOdbiorczaFRM";
            this.Text = "Skrzynki";
            ((System.ComponentModel.ISupportInitialize)(this.EwidencjegridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdoreczeniagridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edoreczeniaMessageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdoreczeniagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.PodgladdockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraGrid.GridControl EdoreczeniagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView EdoreczeniagridView;
        private DevExpress.XtraEditors.SimpleButton PobierzsimpleButton;
        private DevExpress.XtraEditors.DropDownButton NowadropDownButton;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel PodgladdockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem KorespondencjaOtrzymanabarButtonItem;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem KorespondencjaWyslanabarButtonItem;
        private Sekretariat.Base.FromToUserControl OkresfromToUserControl;
        private System.Windows.Forms.BindingSource edoreczeniaMessageBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBody;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresADE;
        private DevExpress.XtraGrid.Columns.GridColumn colFolder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.Grid.GridView EwidencjegridView;
        private System.Windows.Forms.ToolStripMenuItem oznaczJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem przeczytaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nieprzeczytaneToolStripMenuItem;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.BarButtonItem OdpowiedzbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NowaWiadomoscbarButtonItem;
    }
}

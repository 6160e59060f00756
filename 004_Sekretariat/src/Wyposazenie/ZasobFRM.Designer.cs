namespace Sekretariat.Wyposazenie
{
    partial class ZasobFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZasobFRM));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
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
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.ZmianygridControl = new DevExpress.XtraGrid.GridControl();
            this.ZasobZminaygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZmianyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.UwagixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.UwagimemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ZasobylayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.EANtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GrupacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ZestawlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DokumentLikwidacjitextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DataLikwidacjidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.PrzyjetyNaStandateEdit = new DevExpress.XtraEditors.DateEdit();
            this.WartoscVatspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscBruttospinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscNettospinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NrFakturytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SrodekTrwalycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TypcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.StatuscomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DataZakupudateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ProducenttextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DataProdukcjidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.NazwamemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.NrKatalogowytextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.NrSeryjnytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NrEwidencyjnytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DatadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.Data = new DevExpress.XtraEditors.LabelControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PodmiotmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.KontrahentkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NumerspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NumerlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LpRejestrulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OgólnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.HistoriaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.HistoriagridControl = new DevExpress.XtraGrid.GridControl();
            this.HistoriagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DokumentlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.ProtokolZasobubarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EtykietabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WyposazenieribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZasobZminaygridView)).BeginInit();
            this.ZmianyxtraTabPage.SuspendLayout();
            this.UwagixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZasobylayoutControl)).BeginInit();
            this.ZasobylayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EANtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZestawlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentLikwidacjitextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataLikwidacjidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataLikwidacjidateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzyjetyNaStandateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzyjetyNaStandateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscVatspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttospinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettospinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrFakturytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SrodekTrwalycheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatuscomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZakupudateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZakupudateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProducenttextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataProdukcjidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataProdukcjidateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwamemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrKatalogowytextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrSeryjnytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrEwidencyjnytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).BeginInit();
            this.OgólnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.HistoriaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentlayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ZmianygridControl
            // 
            this.ZmianygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZmianygridControl.Location = new System.Drawing.Point(0, 0);
            this.ZmianygridControl.MainView = this.ZasobZminaygridView;
            this.ZmianygridControl.Name = "ZmianygridControl";
            this.ZmianygridControl.Size = new System.Drawing.Size(897, 446);
            this.ZmianygridControl.TabIndex = 1;
            this.ZmianygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZasobZminaygridView});
            // 
            // ZasobZminaygridView
            // 
            this.ZasobZminaygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DatagridColumn,
            this.Info,
            this.Operator});
            this.ZasobZminaygridView.GridControl = this.ZmianygridControl;
            this.ZasobZminaygridView.Name = "ZasobZminaygridView";
            this.ZasobZminaygridView.OptionsView.ShowGroupPanel = false;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.DisplayFormat.FormatString = "g";
            this.DatagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 0;
            this.DatagridColumn.Width = 135;
            // 
            // Info
            // 
            this.Info.Caption = "Info";
            this.Info.FieldName = "Info";
            this.Info.Name = "Info";
            this.Info.OptionsColumn.AllowEdit = false;
            this.Info.Visible = true;
            this.Info.VisibleIndex = 2;
            this.Info.Width = 314;
            // 
            // Operator
            // 
            this.Operator.Caption = "Operator";
            this.Operator.FieldName = "OperatorNazwa";
            this.Operator.Name = "Operator";
            this.Operator.OptionsColumn.AllowEdit = false;
            this.Operator.Visible = true;
            this.Operator.VisibleIndex = 1;
            this.Operator.Width = 87;
            // 
            // ZmianyxtraTabPage
            // 
            this.ZmianyxtraTabPage.Controls.Add(this.ZmianygridControl);
            this.ZmianyxtraTabPage.Name = "ZmianyxtraTabPage";
            this.ZmianyxtraTabPage.Size = new System.Drawing.Size(897, 446);
            this.ZmianyxtraTabPage.Text = "Zmiany";
            // 
            // UwagixtraTabPage
            // 
            this.UwagixtraTabPage.Controls.Add(this.UwagimemoEdit);
            this.UwagixtraTabPage.Name = "UwagixtraTabPage";
            this.UwagixtraTabPage.Size = new System.Drawing.Size(897, 446);
            this.UwagixtraTabPage.Text = "Uwagi";
            // 
            // UwagimemoEdit
            // 
            this.UwagimemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UwagimemoEdit.Location = new System.Drawing.Point(3, 3);
            this.UwagimemoEdit.Name = "UwagimemoEdit";
            this.UwagimemoEdit.Properties.MaxLength = 300;
            this.UwagimemoEdit.Size = new System.Drawing.Size(888, 439);
            this.UwagimemoEdit.TabIndex = 1;
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(897, 446);
            this.ZalacznikixtraTabPage.Text = "Załączniki";
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(744, 6);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 4;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(825, 6);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 5;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.ZasobylayoutControl);
            this.groupControl1.Controls.Add(this.DatadateEdit);
            this.groupControl1.Controls.Add(this.Data);
            this.groupControl1.Controls.Add(this.MenuKontrahentbuttonEdit);
            this.groupControl1.Controls.Add(this.PodmiotmemoEdit);
            this.groupControl1.Controls.Add(this.KontrahentkalabelControl);
            this.groupControl1.Controls.Add(this.NumerspinEdit);
            this.groupControl1.Controls.Add(this.NumerlabelControl);
            this.groupControl1.Controls.Add(this.LPtextEdit);
            this.groupControl1.Controls.Add(this.LpRejestrulabelControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(897, 446);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 73);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "przypisany";
            // 
            // ZasobylayoutControl
            // 
            this.ZasobylayoutControl.Controls.Add(this.EANtextEdit);
            this.ZasobylayoutControl.Controls.Add(this.GrupacomboBoxEdit);
            this.ZasobylayoutControl.Controls.Add(this.ZestawlookUpEdit);
            this.ZasobylayoutControl.Controls.Add(this.DokumentLikwidacjitextEdit);
            this.ZasobylayoutControl.Controls.Add(this.DataLikwidacjidateEdit);
            this.ZasobylayoutControl.Controls.Add(this.PrzyjetyNaStandateEdit);
            this.ZasobylayoutControl.Controls.Add(this.WartoscVatspinEdit);
            this.ZasobylayoutControl.Controls.Add(this.WartoscBruttospinEdit);
            this.ZasobylayoutControl.Controls.Add(this.WartoscNettospinEdit);
            this.ZasobylayoutControl.Controls.Add(this.NrFakturytextEdit);
            this.ZasobylayoutControl.Controls.Add(this.SrodekTrwalycheckEdit);
            this.ZasobylayoutControl.Controls.Add(this.TypcomboBoxEdit);
            this.ZasobylayoutControl.Controls.Add(this.StatuscomboBoxEdit);
            this.ZasobylayoutControl.Controls.Add(this.DataZakupudateEdit);
            this.ZasobylayoutControl.Controls.Add(this.ProducenttextEdit);
            this.ZasobylayoutControl.Controls.Add(this.DataProdukcjidateEdit);
            this.ZasobylayoutControl.Controls.Add(this.NazwamemoEdit);
            this.ZasobylayoutControl.Controls.Add(this.NrKatalogowytextEdit1);
            this.ZasobylayoutControl.Controls.Add(this.NrSeryjnytextEdit);
            this.ZasobylayoutControl.Controls.Add(this.NrEwidencyjnytextEdit);
            this.ZasobylayoutControl.Location = new System.Drawing.Point(-3, 121);
            this.ZasobylayoutControl.Name = "ZasobylayoutControl";
            this.ZasobylayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(298, 163, 250, 475);
            this.ZasobylayoutControl.OptionsCustomizationForm.ShowLoadButton = false;
            this.ZasobylayoutControl.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.ZasobylayoutControl.OptionsCustomizationForm.ShowRedoButton = false;
            this.ZasobylayoutControl.OptionsCustomizationForm.ShowSaveButton = false;
            this.ZasobylayoutControl.OptionsCustomizationForm.ShowUndoButton = false;
            this.ZasobylayoutControl.Root = this.layoutControlGroup1;
            this.ZasobylayoutControl.Size = new System.Drawing.Size(897, 327);
            this.ZasobylayoutControl.TabIndex = 2;
            this.ZasobylayoutControl.Text = "layoutControl1";
            this.ZasobylayoutControl.PopupMenuShowing += new DevExpress.XtraLayout.PopupMenuShowingEventHandler(this.layoutControl1_PopupMenuShowing);
            // 
            // EANtextEdit
            // 
            this.EANtextEdit.Location = new System.Drawing.Point(128, 237);
            this.EANtextEdit.Name = "EANtextEdit";
            this.EANtextEdit.Properties.MaxLength = 18;
            this.EANtextEdit.Size = new System.Drawing.Size(190, 20);
            this.EANtextEdit.StyleController = this.ZasobylayoutControl;
            this.EANtextEdit.TabIndex = 19;
            // 
            // GrupacomboBoxEdit
            // 
            this.GrupacomboBoxEdit.Location = new System.Drawing.Point(697, 117);
            this.GrupacomboBoxEdit.Name = "GrupacomboBoxEdit";
            this.GrupacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GrupacomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.GrupacomboBoxEdit.Size = new System.Drawing.Size(176, 20);
            this.GrupacomboBoxEdit.StyleController = this.ZasobylayoutControl;
            this.GrupacomboBoxEdit.TabIndex = 6;
            this.GrupacomboBoxEdit.Tag = "";
            // 
            // ZestawlookUpEdit
            // 
            this.ZestawlookUpEdit.Location = new System.Drawing.Point(697, 141);
            this.ZestawlookUpEdit.Name = "ZestawlookUpEdit";
            this.ZestawlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ZestawlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NrEwidencyjny", "Nr Ewidencyjny"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NrSeryjny", "Nr Seryjny")});
            this.ZestawlookUpEdit.Properties.DisplayMember = "Nazwa";
            this.ZestawlookUpEdit.Properties.NullText = "";
            this.ZestawlookUpEdit.Properties.PopupWidth = 300;
            this.ZestawlookUpEdit.Properties.ShowFooter = false;
            this.ZestawlookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ZestawlookUpEdit.Size = new System.Drawing.Size(176, 20);
            this.ZestawlookUpEdit.StyleController = this.ZasobylayoutControl;
            this.ZestawlookUpEdit.TabIndex = 9;
            // 
            // DokumentLikwidacjitextEdit
            // 
            this.DokumentLikwidacjitextEdit.Location = new System.Drawing.Point(426, 213);
            this.DokumentLikwidacjitextEdit.Name = "DokumentLikwidacjitextEdit";
            this.DokumentLikwidacjitextEdit.Properties.MaxLength = 20;
            this.DokumentLikwidacjitextEdit.Size = new System.Drawing.Size(163, 20);
            this.DokumentLikwidacjitextEdit.StyleController = this.ZasobylayoutControl;
            this.DokumentLikwidacjitextEdit.TabIndex = 17;
            // 
            // DataLikwidacjidateEdit
            // 
            this.DataLikwidacjidateEdit.EditValue = null;
            this.DataLikwidacjidateEdit.Location = new System.Drawing.Point(128, 213);
            this.DataLikwidacjidateEdit.Name = "DataLikwidacjidateEdit";
            this.DataLikwidacjidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataLikwidacjidateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataLikwidacjidateEdit.Size = new System.Drawing.Size(190, 20);
            this.DataLikwidacjidateEdit.StyleController = this.ZasobylayoutControl;
            this.DataLikwidacjidateEdit.TabIndex = 16;
            // 
            // PrzyjetyNaStandateEdit
            // 
            this.PrzyjetyNaStandateEdit.EditValue = null;
            this.PrzyjetyNaStandateEdit.Location = new System.Drawing.Point(697, 213);
            this.PrzyjetyNaStandateEdit.Name = "PrzyjetyNaStandateEdit";
            this.PrzyjetyNaStandateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrzyjetyNaStandateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PrzyjetyNaStandateEdit.Size = new System.Drawing.Size(176, 20);
            this.PrzyjetyNaStandateEdit.StyleController = this.ZasobylayoutControl;
            this.PrzyjetyNaStandateEdit.TabIndex = 18;
            // 
            // WartoscVatspinEdit
            // 
            this.WartoscVatspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscVatspinEdit.Location = new System.Drawing.Point(426, 189);
            this.WartoscVatspinEdit.Name = "WartoscVatspinEdit";
            this.WartoscVatspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscVatspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscVatspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscVatspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscVatspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscVatspinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscVatspinEdit.Size = new System.Drawing.Size(163, 20);
            this.WartoscVatspinEdit.StyleController = this.ZasobylayoutControl;
            this.WartoscVatspinEdit.TabIndex = 14;
            // 
            // WartoscBruttospinEdit
            // 
            this.WartoscBruttospinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscBruttospinEdit.Location = new System.Drawing.Point(697, 189);
            this.WartoscBruttospinEdit.Name = "WartoscBruttospinEdit";
            this.WartoscBruttospinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscBruttospinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscBruttospinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscBruttospinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscBruttospinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscBruttospinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscBruttospinEdit.Size = new System.Drawing.Size(176, 20);
            this.WartoscBruttospinEdit.StyleController = this.ZasobylayoutControl;
            this.WartoscBruttospinEdit.TabIndex = 15;
            // 
            // WartoscNettospinEdit
            // 
            this.WartoscNettospinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscNettospinEdit.Location = new System.Drawing.Point(128, 189);
            this.WartoscNettospinEdit.Name = "WartoscNettospinEdit";
            this.WartoscNettospinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscNettospinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscNettospinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscNettospinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscNettospinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscNettospinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscNettospinEdit.Size = new System.Drawing.Size(190, 20);
            this.WartoscNettospinEdit.StyleController = this.ZasobylayoutControl;
            this.WartoscNettospinEdit.TabIndex = 13;
            // 
            // NrFakturytextEdit
            // 
            this.NrFakturytextEdit.Location = new System.Drawing.Point(426, 141);
            this.NrFakturytextEdit.Name = "NrFakturytextEdit";
            this.NrFakturytextEdit.Properties.MaxLength = 20;
            this.NrFakturytextEdit.Size = new System.Drawing.Size(163, 20);
            this.NrFakturytextEdit.StyleController = this.ZasobylayoutControl;
            this.NrFakturytextEdit.TabIndex = 8;
            // 
            // SrodekTrwalycheckEdit
            // 
            this.SrodekTrwalycheckEdit.Location = new System.Drawing.Point(593, 165);
            this.SrodekTrwalycheckEdit.Name = "SrodekTrwalycheckEdit";
            this.SrodekTrwalycheckEdit.Properties.Caption = "Środek trwały";
            this.SrodekTrwalycheckEdit.Size = new System.Drawing.Size(280, 20);
            this.SrodekTrwalycheckEdit.StyleController = this.ZasobylayoutControl;
            this.SrodekTrwalycheckEdit.TabIndex = 12;
            // 
            // TypcomboBoxEdit
            // 
            this.TypcomboBoxEdit.Location = new System.Drawing.Point(426, 165);
            this.TypcomboBoxEdit.Name = "TypcomboBoxEdit";
            this.TypcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.TypcomboBoxEdit.Size = new System.Drawing.Size(163, 20);
            this.TypcomboBoxEdit.StyleController = this.ZasobylayoutControl;
            this.TypcomboBoxEdit.TabIndex = 11;
            this.TypcomboBoxEdit.Tag = "";
            // 
            // StatuscomboBoxEdit
            // 
            this.StatuscomboBoxEdit.Location = new System.Drawing.Point(128, 165);
            this.StatuscomboBoxEdit.Name = "StatuscomboBoxEdit";
            this.StatuscomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatuscomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.StatuscomboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.StatuscomboBoxEdit.StyleController = this.ZasobylayoutControl;
            this.StatuscomboBoxEdit.TabIndex = 10;
            this.StatuscomboBoxEdit.Tag = "";
            // 
            // DataZakupudateEdit
            // 
            this.DataZakupudateEdit.EditValue = null;
            this.DataZakupudateEdit.Location = new System.Drawing.Point(128, 141);
            this.DataZakupudateEdit.Name = "DataZakupudateEdit";
            this.DataZakupudateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataZakupudateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataZakupudateEdit.Size = new System.Drawing.Size(190, 20);
            this.DataZakupudateEdit.StyleController = this.ZasobylayoutControl;
            this.DataZakupudateEdit.TabIndex = 7;
            // 
            // ProducenttextEdit
            // 
            this.ProducenttextEdit.Location = new System.Drawing.Point(697, 93);
            this.ProducenttextEdit.Name = "ProducenttextEdit";
            this.ProducenttextEdit.Properties.MaxLength = 20;
            this.ProducenttextEdit.Size = new System.Drawing.Size(176, 20);
            this.ProducenttextEdit.StyleController = this.ZasobylayoutControl;
            this.ProducenttextEdit.TabIndex = 5;
            // 
            // DataProdukcjidateEdit
            // 
            this.DataProdukcjidateEdit.EditValue = null;
            this.DataProdukcjidateEdit.Location = new System.Drawing.Point(697, 69);
            this.DataProdukcjidateEdit.Name = "DataProdukcjidateEdit";
            this.DataProdukcjidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataProdukcjidateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataProdukcjidateEdit.Size = new System.Drawing.Size(176, 20);
            this.DataProdukcjidateEdit.StyleController = this.ZasobylayoutControl;
            this.DataProdukcjidateEdit.TabIndex = 4;
            // 
            // NazwamemoEdit
            // 
            this.NazwamemoEdit.Location = new System.Drawing.Point(128, 69);
            this.NazwamemoEdit.Name = "NazwamemoEdit";
            this.NazwamemoEdit.Properties.MaxLength = 100;
            this.NazwamemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.NazwamemoEdit.Size = new System.Drawing.Size(461, 68);
            this.NazwamemoEdit.StyleController = this.ZasobylayoutControl;
            this.NazwamemoEdit.TabIndex = 3;
            // 
            // NrKatalogowytextEdit1
            // 
            this.NrKatalogowytextEdit1.Location = new System.Drawing.Point(697, 45);
            this.NrKatalogowytextEdit1.Name = "NrKatalogowytextEdit1";
            this.NrKatalogowytextEdit1.Properties.MaxLength = 25;
            this.NrKatalogowytextEdit1.Size = new System.Drawing.Size(176, 20);
            this.NrKatalogowytextEdit1.StyleController = this.ZasobylayoutControl;
            this.NrKatalogowytextEdit1.TabIndex = 2;
            // 
            // NrSeryjnytextEdit
            // 
            this.NrSeryjnytextEdit.Location = new System.Drawing.Point(430, 45);
            this.NrSeryjnytextEdit.Name = "NrSeryjnytextEdit";
            this.NrSeryjnytextEdit.Properties.MaxLength = 25;
            this.NrSeryjnytextEdit.Size = new System.Drawing.Size(159, 20);
            this.NrSeryjnytextEdit.StyleController = this.ZasobylayoutControl;
            this.NrSeryjnytextEdit.TabIndex = 1;
            // 
            // NrEwidencyjnytextEdit
            // 
            this.NrEwidencyjnytextEdit.Location = new System.Drawing.Point(128, 45);
            this.NrEwidencyjnytextEdit.Name = "NrEwidencyjnytextEdit";
            this.NrEwidencyjnytextEdit.Properties.MaxLength = 25;
            this.NrEwidencyjnytextEdit.Size = new System.Drawing.Size(194, 20);
            this.NrEwidencyjnytextEdit.StyleController = this.ZasobylayoutControl;
            this.NrEwidencyjnytextEdit.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(897, 327);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem19,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem16,
            this.layoutControlItem7,
            this.layoutControlItem20});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(877, 307);
            this.layoutControlGroup2.Text = "Informacje o zasobie";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(569, 192);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(284, 70);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.NrEwidencyjnytextEdit;
            this.layoutControlItem2.CustomizationFormText = "Nr ewidencyjny";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem2.Text = "Nr ewidencyjny";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.NrSeryjnytextEdit;
            this.layoutControlItem1.CustomizationFormText = "Nr seryjny";
            this.layoutControlItem1.Location = new System.Drawing.Point(302, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem1.Text = "Nr seryjny";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.NrKatalogowytextEdit1;
            this.layoutControlItem3.CustomizationFormText = "Nr katalogowy";
            this.layoutControlItem3.Location = new System.Drawing.Point(569, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem3.Text = "Nr katalogowy";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.NazwamemoEdit;
            this.layoutControlItem4.CustomizationFormText = "Nazwa";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(569, 72);
            this.layoutControlItem4.Text = "Nazwa";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.DataProdukcjidateEdit;
            this.layoutControlItem5.CustomizationFormText = "Data produkcji";
            this.layoutControlItem5.Location = new System.Drawing.Point(569, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem5.Text = "Data produkcji";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ProducenttextEdit;
            this.layoutControlItem6.CustomizationFormText = "Producent";
            this.layoutControlItem6.Location = new System.Drawing.Point(569, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem6.Text = "Producent";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(92, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(298, 192);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(271, 70);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(298, 46);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.DataZakupudateEdit;
            this.layoutControlItem11.CustomizationFormText = "Data zakupu";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem11.Text = "Data zakupu";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.NrFakturytextEdit;
            this.layoutControlItem12.CustomizationFormText = "Numer faktury";
            this.layoutControlItem12.Location = new System.Drawing.Point(298, 96);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem12.Text = "Numer faktury";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ZestawlookUpEdit;
            this.layoutControlItem19.CustomizationFormText = "Zestaw";
            this.layoutControlItem19.Location = new System.Drawing.Point(569, 96);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem19.Text = "Zestaw";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.StatuscomboBoxEdit;
            this.layoutControlItem8.CustomizationFormText = "Status";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem8.Text = "Status";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.TypcomboBoxEdit;
            this.layoutControlItem9.CustomizationFormText = "Typ";
            this.layoutControlItem9.Location = new System.Drawing.Point(298, 120);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem9.Text = "Typ";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.SrodekTrwalycheckEdit;
            this.layoutControlItem10.CustomizationFormText = "Środek trwały";
            this.layoutControlItem10.Location = new System.Drawing.Point(569, 120);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem10.Text = "Środek trwały";
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.WartoscNettospinEdit;
            this.layoutControlItem13.CustomizationFormText = "Wartość netto";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem13.Text = "Wartość netto";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.WartoscVatspinEdit;
            this.layoutControlItem15.CustomizationFormText = "Wartość vat";
            this.layoutControlItem15.Location = new System.Drawing.Point(298, 144);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem15.Text = "Wartość vat";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.WartoscBruttospinEdit;
            this.layoutControlItem14.CustomizationFormText = "Wartość brutto";
            this.layoutControlItem14.Location = new System.Drawing.Point(569, 144);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem14.Text = "Wartość brutto";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.DataLikwidacjidateEdit;
            this.layoutControlItem17.CustomizationFormText = "Data likwidacji";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem17.Text = "Data likwidacji";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.DokumentLikwidacjitextEdit;
            this.layoutControlItem18.CustomizationFormText = "Dokument likwidacji";
            this.layoutControlItem18.Location = new System.Drawing.Point(298, 168);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem18.Text = "Dokument likwidacji";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.PrzyjetyNaStandateEdit;
            this.layoutControlItem16.CustomizationFormText = "Przyjęty na stan";
            this.layoutControlItem16.Location = new System.Drawing.Point(569, 168);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem16.Text = "Przyjęty na stan";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.GrupacomboBoxEdit;
            this.layoutControlItem7.CustomizationFormText = "Grupa";
            this.layoutControlItem7.Location = new System.Drawing.Point(569, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem7.Text = "Grupa";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.EANtextEdit;
            this.layoutControlItem20.CustomizationFormText = "EAN";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem20.Text = "EAN";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(92, 13);
            // 
            // DatadateEdit
            // 
            this.DatadateEdit.EditValue = null;
            this.DatadateEdit.Location = new System.Drawing.Point(389, 25);
            this.DatadateEdit.Name = "DatadateEdit";
            this.DatadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DatadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DatadateEdit.Size = new System.Drawing.Size(113, 20);
            this.DatadateEdit.TabIndex = 0;
            // 
            // Data
            // 
            this.Data.Location = new System.Drawing.Point(360, 29);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(23, 13);
            this.Data.TabIndex = 44;
            this.Data.Text = "Data";
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(508, 51);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Kontrahent", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Kontrahent", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Pracownik", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Pracownik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(78, 24);
            this.MenuKontrahentbuttonEdit.TabIndex = 1;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // PodmiotmemoEdit
            // 
            this.PodmiotmemoEdit.Location = new System.Drawing.Point(61, 52);
            this.PodmiotmemoEdit.Name = "PodmiotmemoEdit";
            this.PodmiotmemoEdit.Properties.MaxLength = 240;
            this.PodmiotmemoEdit.Properties.ReadOnly = true;
            this.PodmiotmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PodmiotmemoEdit.Size = new System.Drawing.Size(441, 62);
            this.PodmiotmemoEdit.TabIndex = 10;
            // 
            // KontrahentkalabelControl
            // 
            this.KontrahentkalabelControl.Location = new System.Drawing.Point(17, 54);
            this.KontrahentkalabelControl.Name = "KontrahentkalabelControl";
            this.KontrahentkalabelControl.Size = new System.Drawing.Size(38, 13);
            this.KontrahentkalabelControl.TabIndex = 41;
            this.KontrahentkalabelControl.Text = "Podmiot";
            // 
            // NumerspinEdit
            // 
            this.NumerspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumerspinEdit.Location = new System.Drawing.Point(264, 26);
            this.NumerspinEdit.Name = "NumerspinEdit";
            this.NumerspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NumerspinEdit.Properties.DisplayFormat.FormatString = "{0:d0}";
            this.NumerspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NumerspinEdit.Properties.EditFormat.FormatString = "{0:d0}";
            this.NumerspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NumerspinEdit.Properties.Mask.EditMask = "d0";
            this.NumerspinEdit.Size = new System.Drawing.Size(90, 20);
            this.NumerspinEdit.TabIndex = 8;
            this.NumerspinEdit.Visible = false;
            this.NumerspinEdit.EditValueChanged += new System.EventHandler(this.NumerspinEdit_EditValueChanged);
            // 
            // NumerlabelControl
            // 
            this.NumerlabelControl.Location = new System.Drawing.Point(227, 29);
            this.NumerlabelControl.Name = "NumerlabelControl";
            this.NumerlabelControl.Size = new System.Drawing.Size(31, 13);
            this.NumerlabelControl.TabIndex = 39;
            this.NumerlabelControl.Text = "Numer";
            this.NumerlabelControl.Visible = false;
            // 
            // LPtextEdit
            // 
            this.LPtextEdit.Location = new System.Drawing.Point(61, 26);
            this.LPtextEdit.Name = "LPtextEdit";
            this.LPtextEdit.Properties.ReadOnly = true;
            this.LPtextEdit.Size = new System.Drawing.Size(161, 20);
            this.LPtextEdit.TabIndex = 9;
            // 
            // LpRejestrulabelControl
            // 
            this.LpRejestrulabelControl.Location = new System.Drawing.Point(40, 29);
            this.LpRejestrulabelControl.Name = "LpRejestrulabelControl";
            this.LpRejestrulabelControl.Size = new System.Drawing.Size(15, 13);
            this.LpRejestrulabelControl.TabIndex = 37;
            this.LpRejestrulabelControl.Text = "Lp.";
            // 
            // OgólnextraTabPage
            // 
            this.OgólnextraTabPage.Controls.Add(this.groupControl1);
            this.OgólnextraTabPage.Name = "OgólnextraTabPage";
            this.OgólnextraTabPage.Size = new System.Drawing.Size(897, 446);
            this.OgólnextraTabPage.Text = "Ogólne";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(7, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgólnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(899, 471);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgólnextraTabPage,
            this.UwagixtraTabPage,
            this.HistoriaxtraTabPage,
            this.ZalacznikixtraTabPage,
            this.ZmianyxtraTabPage});
            // 
            // HistoriaxtraTabPage
            // 
            this.HistoriaxtraTabPage.Controls.Add(this.HistoriagridControl);
            this.HistoriaxtraTabPage.Name = "HistoriaxtraTabPage";
            this.HistoriaxtraTabPage.Size = new System.Drawing.Size(897, 446);
            this.HistoriaxtraTabPage.Text = "Historia";
            // 
            // HistoriagridControl
            // 
            this.HistoriagridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoriagridControl.Location = new System.Drawing.Point(0, 0);
            this.HistoriagridControl.MainView = this.HistoriagridView;
            this.HistoriagridControl.Name = "HistoriagridControl";
            this.HistoriagridControl.Size = new System.Drawing.Size(897, 446);
            this.HistoriagridControl.TabIndex = 2;
            this.HistoriagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.HistoriagridView});
            // 
            // HistoriagridView
            // 
            this.HistoriagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn2});
            this.HistoriagridView.GridControl = this.HistoriagridControl;
            this.HistoriagridView.Name = "HistoriagridView";
            this.HistoriagridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Data";
            this.gridColumn1.DisplayFormat.FormatString = "g";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "Data";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 142;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Podmiot przypisany";
            this.gridColumn3.FieldName = "Podmiot";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 212;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Status";
            this.gridColumn2.FieldName = "Status";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 521;
            // 
            // DokumentlayoutControlGroup
            // 
            this.DokumentlayoutControlGroup.CustomizationFormText = "layoutControlGroup2";
            this.DokumentlayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.DokumentlayoutControlGroup.GroupBordersVisible = false;
            this.DokumentlayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.DokumentlayoutControlGroup.Name = "DokumentlayoutControlGroup";
            this.DokumentlayoutControlGroup.OptionsItemText.TextToControlDistance = 5;
            this.DokumentlayoutControlGroup.Size = new System.Drawing.Size(792, 211);
            this.DokumentlayoutControlGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.DokumentlayoutControlGroup.TextVisible = false;
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.DrukujbarSubItem,
            this.ProtokolZasobubarButtonItem,
            this.EtykietabarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 16;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.WyposazenieribbonPage1});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(925, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ProtokolZasobubarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.EtykietabarButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // ProtokolZasobubarButtonItem
            // 
            this.ProtokolZasobubarButtonItem.Caption = "Protokół zasobu";
            this.ProtokolZasobubarButtonItem.Id = 14;
            this.ProtokolZasobubarButtonItem.Name = "ProtokolZasobubarButtonItem";
            this.ProtokolZasobubarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProtokolZasobubarButtonItem_ItemClick);
            // 
            // EtykietabarButtonItem
            // 
            this.EtykietabarButtonItem.Caption = "Etykieta";
            this.EtykietabarButtonItem.Id = 15;
            this.EtykietabarButtonItem.Name = "EtykietabarButtonItem";
            this.EtykietabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EtykietabarButtonItem_ItemClick);
            // 
            // WyposazenieribbonPage1
            // 
            this.WyposazenieribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.WyposazenieribbonPage1.Name = "WyposazenieribbonPage1";
            this.WyposazenieribbonPage1.Text = "Wyposażenie";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ZasobFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 495);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ZasobFRM.IconOptions.Icon")));
            this.Name = "ZasobFRM";
            this.Text = "ZasobFRM";
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZasobZminaygridView)).EndInit();
            this.ZmianyxtraTabPage.ResumeLayout(false);
            this.UwagixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZasobylayoutControl)).EndInit();
            this.ZasobylayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EANtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupacomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZestawlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentLikwidacjitextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataLikwidacjidateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataLikwidacjidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzyjetyNaStandateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzyjetyNaStandateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscVatspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttospinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettospinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrFakturytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SrodekTrwalycheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatuscomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZakupudateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZakupudateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProducenttextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataProdukcjidateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataProdukcjidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwamemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrKatalogowytextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrSeryjnytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrEwidencyjnytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).EndInit();
            this.OgólnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.HistoriaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgólnextraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit DatadateEdit;
        private DevExpress.XtraEditors.LabelControl Data;
        private DevExpress.XtraEditors.ButtonEdit MenuKontrahentbuttonEdit;
        private DevExpress.XtraEditors.MemoEdit PodmiotmemoEdit;
        private DevExpress.XtraEditors.LabelControl KontrahentkalabelControl;
        private DevExpress.XtraEditors.SpinEdit NumerspinEdit;
        private DevExpress.XtraEditors.LabelControl NumerlabelControl;
        private DevExpress.XtraEditors.TextEdit LPtextEdit;
        private DevExpress.XtraEditors.LabelControl LpRejestrulabelControl;
        private DevExpress.XtraTab.XtraTabPage UwagixtraTabPage;
        private DevExpress.XtraEditors.MemoEdit UwagimemoEdit;
        private DevExpress.XtraTab.XtraTabPage ZalacznikixtraTabPage;
        private DevExpress.XtraTab.XtraTabPage ZmianyxtraTabPage;
        private DevExpress.XtraGrid.GridControl ZmianygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ZasobZminaygridView;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Info;
        private DevExpress.XtraGrid.Columns.GridColumn Operator;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.LayoutControl ZasobylayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup DokumentlayoutControlGroup;
        private DevExpress.XtraEditors.TextEdit NrEwidencyjnytextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.MemoEdit NazwamemoEdit;
        private DevExpress.XtraEditors.TextEdit NrKatalogowytextEdit1;
        private DevExpress.XtraEditors.TextEdit NrSeryjnytextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit DataProdukcjidateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit ProducenttextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit SrodekTrwalycheckEdit;
        private DevExpress.XtraEditors.ComboBoxEdit TypcomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit StatuscomboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.DateEdit DataZakupudateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SpinEdit WartoscNettospinEdit;
        private DevExpress.XtraEditors.TextEdit NrFakturytextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SpinEdit WartoscBruttospinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LookUpEdit ZestawlookUpEdit;
        private DevExpress.XtraEditors.TextEdit DokumentLikwidacjitextEdit;
        private DevExpress.XtraEditors.DateEdit DataLikwidacjidateEdit;
        private DevExpress.XtraEditors.DateEdit PrzyjetyNaStandateEdit;
        private DevExpress.XtraEditors.SpinEdit WartoscVatspinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ComboBoxEdit GrupacomboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit EANtextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraTab.XtraTabPage HistoriaxtraTabPage;
        private DevExpress.XtraGrid.GridControl HistoriagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView HistoriagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage WyposazenieribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ProtokolZasobubarButtonItem;
        private DevExpress.XtraBars.BarButtonItem EtykietabarButtonItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}

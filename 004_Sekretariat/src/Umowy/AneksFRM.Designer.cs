namespace Sekretariat.Umowy
{
    partial class AneksFRM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AneksFRM));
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
            this.OkresDodateEdit = new DevExpress.XtraEditors.DateEdit();
            this.OkresOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgólnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.DataWaloryzacjidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.WaloryzacjaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.LokalizacjabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.LokalizacjamemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.WypowiedzeniecomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.MiastocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.WojewodztwocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.WojewodztwolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RejoncomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.MpkcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ArchiwalnacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PrzedmiotmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.WartoscspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.DnispinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DatadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.Data = new DevExpress.XtraEditors.LabelControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PodmiotmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.KontrahentkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NumerspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NumerlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LpRejestrulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.UwagixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.UwagimemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ZmianyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ZmianygridControl = new DevExpress.XtraGrid.GridControl();
            this.UmowaZminaygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.WzorUmowaybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy2barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy3barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.UmowyribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgólnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaloryzacjidateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaloryzacjidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaloryzacjaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjabuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjamemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WypowiedzeniecomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiastocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WojewodztwocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejoncomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MpkcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwalnacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DnispinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).BeginInit();
            this.UwagixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).BeginInit();
            this.ZmianyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaZminaygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // OkresDodateEdit
            // 
            this.OkresDodateEdit.EditValue = null;
            this.OkresDodateEdit.Location = new System.Drawing.Point(193, 134);
            this.OkresDodateEdit.Name = "OkresDodateEdit";
            this.OkresDodateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OkresDodateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OkresDodateEdit.Size = new System.Drawing.Size(113, 20);
            this.OkresDodateEdit.TabIndex = 5;
            this.OkresDodateEdit.EditValueChanged += new System.EventHandler(this.OkresDodateEdit_EditValueChanged);
            // 
            // OkresOddateEdit
            // 
            this.OkresOddateEdit.EditValue = null;
            this.OkresOddateEdit.Location = new System.Drawing.Point(61, 134);
            this.OkresOddateEdit.Name = "OkresOddateEdit";
            this.OkresOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OkresOddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OkresOddateEdit.Size = new System.Drawing.Size(113, 20);
            this.OkresOddateEdit.TabIndex = 4;
            this.OkresOddateEdit.EditValueChanged += new System.EventHandler(this.OkresOddateEdit_EditValueChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgólnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(1016, 497);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgólnextraTabPage,
            this.UwagixtraTabPage,
            this.ZalacznikixtraTabPage,
            this.ZmianyxtraTabPage});
            // 
            // OgólnextraTabPage
            // 
            this.OgólnextraTabPage.Controls.Add(this.groupControl1);
            this.OgólnextraTabPage.Name = "OgólnextraTabPage";
            this.OgólnextraTabPage.Size = new System.Drawing.Size(1014, 472);
            this.OgólnextraTabPage.Text = "Ogólne";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.DataWaloryzacjidateEdit);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.WaloryzacjaspinEdit);
            this.groupControl1.Controls.Add(this.LokalizacjabuttonEdit);
            this.groupControl1.Controls.Add(this.LokalizacjamemoEdit);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.WypowiedzeniecomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.MiastocomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.WojewodztwocomboBoxEdit);
            this.groupControl1.Controls.Add(this.WojewodztwolabelControl);
            this.groupControl1.Controls.Add(this.RejoncomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.MpkcomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.ArchiwalnacheckEdit);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.PrzedmiotmemoEdit);
            this.groupControl1.Controls.Add(this.WartoscspinEdit);
            this.groupControl1.Controls.Add(this.DnispinEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.OkresDodateEdit);
            this.groupControl1.Controls.Add(this.OkresOddateEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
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
            this.groupControl1.Size = new System.Drawing.Size(1014, 472);
            this.groupControl1.TabIndex = 0;
            // 
            // DataWaloryzacjidateEdit
            // 
            this.DataWaloryzacjidateEdit.EditValue = null;
            this.DataWaloryzacjidateEdit.Location = new System.Drawing.Point(638, 212);
            this.DataWaloryzacjidateEdit.Name = "DataWaloryzacjidateEdit";
            this.DataWaloryzacjidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWaloryzacjidateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWaloryzacjidateEdit.Size = new System.Drawing.Size(113, 20);
            this.DataWaloryzacjidateEdit.TabIndex = 85;
            this.DataWaloryzacjidateEdit.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(545, 215);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(79, 13);
            this.labelControl11.TabIndex = 86;
            this.labelControl11.Text = "Data waloryzacji";
            this.labelControl11.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(308, 215);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(59, 13);
            this.labelControl10.TabIndex = 84;
            this.labelControl10.Text = "Waloryzacja";
            this.labelControl10.Visible = false;
            // 
            // WaloryzacjaspinEdit
            // 
            this.WaloryzacjaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WaloryzacjaspinEdit.Location = new System.Drawing.Point(370, 212);
            this.WaloryzacjaspinEdit.Name = "WaloryzacjaspinEdit";
            this.WaloryzacjaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WaloryzacjaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WaloryzacjaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WaloryzacjaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WaloryzacjaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WaloryzacjaspinEdit.Properties.Mask.EditMask = "N2";
            this.WaloryzacjaspinEdit.Size = new System.Drawing.Size(169, 20);
            this.WaloryzacjaspinEdit.TabIndex = 83;
            this.WaloryzacjaspinEdit.Visible = false;
            // 
            // LokalizacjabuttonEdit
            // 
            this.LokalizacjabuttonEdit.EditValue = "";
            this.LokalizacjabuttonEdit.Location = new System.Drawing.Point(861, 62);
            this.LokalizacjabuttonEdit.Name = "LokalizacjabuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.LokalizacjabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Lokalizacja", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Lokalizacja", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.LokalizacjabuttonEdit.Properties.ReadOnly = true;
            this.LokalizacjabuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LokalizacjabuttonEdit.Size = new System.Drawing.Size(50, 24);
            this.LokalizacjabuttonEdit.TabIndex = 80;
            // 
            // LokalizacjamemoEdit
            // 
            this.LokalizacjamemoEdit.Location = new System.Drawing.Point(522, 62);
            this.LokalizacjamemoEdit.Name = "LokalizacjamemoEdit";
            this.LokalizacjamemoEdit.Properties.MaxLength = 240;
            this.LokalizacjamemoEdit.Properties.ReadOnly = true;
            this.LokalizacjamemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.LokalizacjamemoEdit.Size = new System.Drawing.Size(333, 62);
            this.LokalizacjamemoEdit.TabIndex = 81;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(465, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 82;
            this.labelControl9.Text = "Lokalizacja";
            // 
            // WypowiedzeniecomboBoxEdit
            // 
            this.WypowiedzeniecomboBoxEdit.Location = new System.Drawing.Point(370, 186);
            this.WypowiedzeniecomboBoxEdit.Name = "WypowiedzeniecomboBoxEdit";
            this.WypowiedzeniecomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WypowiedzeniecomboBoxEdit.Size = new System.Drawing.Size(169, 20);
            this.WypowiedzeniecomboBoxEdit.TabIndex = 10;
            this.WypowiedzeniecomboBoxEdit.Tag = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(292, 189);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(75, 13);
            this.labelControl8.TabIndex = 79;
            this.labelControl8.Text = "Wypowiedzenie";
            // 
            // MiastocomboBoxEdit
            // 
            this.MiastocomboBoxEdit.Location = new System.Drawing.Point(61, 186);
            this.MiastocomboBoxEdit.Name = "MiastocomboBoxEdit";
            this.MiastocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MiastocomboBoxEdit.Size = new System.Drawing.Size(224, 20);
            this.MiastocomboBoxEdit.TabIndex = 9;
            this.MiastocomboBoxEdit.Tag = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(29, 189);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 13);
            this.labelControl7.TabIndex = 74;
            this.labelControl7.Text = "Miasto";
            // 
            // WojewodztwocomboBoxEdit
            // 
            this.WojewodztwocomboBoxEdit.Location = new System.Drawing.Point(638, 160);
            this.WojewodztwocomboBoxEdit.Name = "WojewodztwocomboBoxEdit";
            this.WojewodztwocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WojewodztwocomboBoxEdit.Properties.Items.AddRange(new object[] {
            "",
            "dolnośląskie",
            "kujawsko-pomorskie",
            "lubelskie",
            "lubuskie",
            "łódzkie",
            "małopolskie",
            "mazowieckie",
            "opolskie",
            "podkarpackie",
            "podlaskie",
            "pomorskie",
            "śląskie",
            "świętokrzyskie",
            "warmińsko-mazurskie",
            "wielkopolskie",
            "zachodniopomorskie"});
            this.WojewodztwocomboBoxEdit.Size = new System.Drawing.Size(185, 20);
            this.WojewodztwocomboBoxEdit.TabIndex = 8;
            this.WojewodztwocomboBoxEdit.Tag = "";
            // 
            // WojewodztwolabelControl
            // 
            this.WojewodztwolabelControl.Location = new System.Drawing.Point(564, 163);
            this.WojewodztwolabelControl.Name = "WojewodztwolabelControl";
            this.WojewodztwolabelControl.Size = new System.Drawing.Size(68, 13);
            this.WojewodztwolabelControl.TabIndex = 72;
            this.WojewodztwolabelControl.Text = "Województwo";
            // 
            // RejoncomboBoxEdit
            // 
            this.RejoncomboBoxEdit.Location = new System.Drawing.Point(370, 160);
            this.RejoncomboBoxEdit.Name = "RejoncomboBoxEdit";
            this.RejoncomboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RejoncomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejoncomboBoxEdit.Size = new System.Drawing.Size(169, 20);
            this.RejoncomboBoxEdit.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(336, 163);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 13);
            this.labelControl6.TabIndex = 69;
            this.labelControl6.Text = "Rejon";
            // 
            // MpkcomboBoxEdit
            // 
            this.MpkcomboBoxEdit.Location = new System.Drawing.Point(61, 160);
            this.MpkcomboBoxEdit.Name = "MpkcomboBoxEdit";
            this.MpkcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MpkcomboBoxEdit.Size = new System.Drawing.Size(224, 20);
            this.MpkcomboBoxEdit.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(35, 163);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(20, 13);
            this.labelControl5.TabIndex = 67;
            this.labelControl5.Text = "MPK";
            // 
            // ArchiwalnacheckEdit
            // 
            this.ArchiwalnacheckEdit.Location = new System.Drawing.Point(519, 30);
            this.ArchiwalnacheckEdit.Name = "ArchiwalnacheckEdit";
            this.ArchiwalnacheckEdit.Properties.Caption = "Archiwalna";
            this.ArchiwalnacheckEdit.Size = new System.Drawing.Size(75, 20);
            this.ArchiwalnacheckEdit.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 215);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 65;
            this.labelControl4.Text = "Wartość";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 244);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 64;
            this.labelControl3.Text = "Przedmiot";
            // 
            // PrzedmiotmemoEdit
            // 
            this.PrzedmiotmemoEdit.Location = new System.Drawing.Point(61, 242);
            this.PrzedmiotmemoEdit.Name = "PrzedmiotmemoEdit";
            this.PrzedmiotmemoEdit.Properties.MaxLength = 350;
            this.PrzedmiotmemoEdit.Size = new System.Drawing.Size(781, 133);
            this.PrzedmiotmemoEdit.TabIndex = 13;
            // 
            // WartoscspinEdit
            // 
            this.WartoscspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscspinEdit.Location = new System.Drawing.Point(61, 212);
            this.WartoscspinEdit.Name = "WartoscspinEdit";
            this.WartoscspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscspinEdit.Size = new System.Drawing.Size(224, 20);
            this.WartoscspinEdit.TabIndex = 12;
            // 
            // DnispinEdit
            // 
            this.DnispinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DnispinEdit.Location = new System.Drawing.Point(312, 134);
            this.DnispinEdit.Name = "DnispinEdit";
            this.DnispinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DnispinEdit.Properties.ReadOnly = true;
            this.DnispinEdit.Size = new System.Drawing.Size(74, 20);
            this.DnispinEdit.TabIndex = 61;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(180, 137);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "-";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 137);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "Okres ";
            // 
            // DatadateEdit
            // 
            this.DatadateEdit.EditValue = null;
            this.DatadateEdit.Location = new System.Drawing.Point(389, 30);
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
            this.Data.Location = new System.Drawing.Point(360, 34);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(23, 13);
            this.Data.TabIndex = 44;
            this.Data.Text = "Data";
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(400, 62);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Kontrahent", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Kontrahent", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Pracownik", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Pracownik", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(50, 24);
            this.MenuKontrahentbuttonEdit.TabIndex = 2;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // PodmiotmemoEdit
            // 
            this.PodmiotmemoEdit.Location = new System.Drawing.Point(61, 62);
            this.PodmiotmemoEdit.Name = "PodmiotmemoEdit";
            this.PodmiotmemoEdit.Properties.MaxLength = 240;
            this.PodmiotmemoEdit.Properties.ReadOnly = true;
            this.PodmiotmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PodmiotmemoEdit.Size = new System.Drawing.Size(333, 62);
            this.PodmiotmemoEdit.TabIndex = 10;
            // 
            // KontrahentkalabelControl
            // 
            this.KontrahentkalabelControl.Location = new System.Drawing.Point(17, 64);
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
            this.NumerspinEdit.Location = new System.Drawing.Point(264, 31);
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
            this.NumerlabelControl.Location = new System.Drawing.Point(227, 34);
            this.NumerlabelControl.Name = "NumerlabelControl";
            this.NumerlabelControl.Size = new System.Drawing.Size(31, 13);
            this.NumerlabelControl.TabIndex = 39;
            this.NumerlabelControl.Text = "Numer";
            this.NumerlabelControl.Visible = false;
            // 
            // LPtextEdit
            // 
            this.LPtextEdit.Location = new System.Drawing.Point(61, 31);
            this.LPtextEdit.Name = "LPtextEdit";
            this.LPtextEdit.Properties.ReadOnly = true;
            this.LPtextEdit.Size = new System.Drawing.Size(161, 20);
            this.LPtextEdit.TabIndex = 9;
            // 
            // LpRejestrulabelControl
            // 
            this.LpRejestrulabelControl.Location = new System.Drawing.Point(40, 34);
            this.LpRejestrulabelControl.Name = "LpRejestrulabelControl";
            this.LpRejestrulabelControl.Size = new System.Drawing.Size(15, 13);
            this.LpRejestrulabelControl.TabIndex = 37;
            this.LpRejestrulabelControl.Text = "Lp.";
            // 
            // UwagixtraTabPage
            // 
            this.UwagixtraTabPage.Controls.Add(this.UwagimemoEdit);
            this.UwagixtraTabPage.Name = "UwagixtraTabPage";
            this.UwagixtraTabPage.Size = new System.Drawing.Size(1014, 472);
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
            this.UwagimemoEdit.Size = new System.Drawing.Size(1006, 467);
            this.UwagimemoEdit.TabIndex = 1;
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(1014, 472);
            this.ZalacznikixtraTabPage.Text = "Załączniki";
            // 
            // ZmianyxtraTabPage
            // 
            this.ZmianyxtraTabPage.Controls.Add(this.ZmianygridControl);
            this.ZmianyxtraTabPage.Name = "ZmianyxtraTabPage";
            this.ZmianyxtraTabPage.Size = new System.Drawing.Size(1014, 472);
            this.ZmianyxtraTabPage.Text = "Zmiany";
            // 
            // ZmianygridControl
            // 
            this.ZmianygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZmianygridControl.Location = new System.Drawing.Point(0, 0);
            this.ZmianygridControl.MainView = this.UmowaZminaygridView;
            this.ZmianygridControl.Name = "ZmianygridControl";
            this.ZmianygridControl.Size = new System.Drawing.Size(1014, 472);
            this.ZmianygridControl.TabIndex = 1;
            this.ZmianygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.UmowaZminaygridView});
            // 
            // UmowaZminaygridView
            // 
            this.UmowaZminaygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DatagridColumn,
            this.Info,
            this.Operator});
            this.UmowaZminaygridView.GridControl = this.ZmianygridControl;
            this.UmowaZminaygridView.Name = "UmowaZminaygridView";
            this.UmowaZminaygridView.OptionsView.ShowGroupPanel = false;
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
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.DrukujbarSubItem,
            this.WzorUmowaybarButtonItem,
            this.WzorUmowy2barButtonItem,
            this.WzorUmowy3barButtonItem,
            this.WzorUmowy4barButtonItem,
            this.MainMenuribbonControl.SearchEditItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 10;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.UmowyribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1031, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.MainMenuribbonControl.Visible = false;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowaybarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy2barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy3barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy4barButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // WzorUmowaybarButtonItem
            // 
            this.WzorUmowaybarButtonItem.Caption = "Wzór umowy 1";
            this.WzorUmowaybarButtonItem.Id = 6;
            this.WzorUmowaybarButtonItem.Name = "WzorUmowaybarButtonItem";
            this.WzorUmowaybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowaybarButtonItem_ItemClick);
            // 
            // WzorUmowy2barButtonItem
            // 
            this.WzorUmowy2barButtonItem.Caption = "Wzór umowy 2";
            this.WzorUmowy2barButtonItem.Id = 7;
            this.WzorUmowy2barButtonItem.Name = "WzorUmowy2barButtonItem";
            this.WzorUmowy2barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy2barButtonItem_ItemClick);
            // 
            // WzorUmowy3barButtonItem
            // 
            this.WzorUmowy3barButtonItem.Caption = "Wzór umowy 3";
            this.WzorUmowy3barButtonItem.Id = 8;
            this.WzorUmowy3barButtonItem.Name = "WzorUmowy3barButtonItem";
            this.WzorUmowy3barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy3barButtonItem_ItemClick);
            // 
            // WzorUmowy4barButtonItem
            // 
            this.WzorUmowy4barButtonItem.Caption = "Wzór umowy 4";
            this.WzorUmowy4barButtonItem.Id = 9;
            this.WzorUmowy4barButtonItem.Name = "WzorUmowy4barButtonItem";
            this.WzorUmowy4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy4barButtonItem_ItemClick);
            // 
            // UmowyribbonPage
            // 
            this.UmowyribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.UmowyribbonPage.Name = "UmowyribbonPage";
            this.UmowyribbonPage.Text = "Umowy";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            this.ribbonPageGroup1.Visible = false;
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(858, 6);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 1;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(939, 6);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // AneksFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 521);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AneksFRM.IconOptions.Icon")));
            this.Name = "AneksFRM";
            this.Text = "Aneks";
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgólnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaloryzacjidateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaloryzacjidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaloryzacjaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjabuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjamemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WypowiedzeniecomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiastocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WojewodztwocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejoncomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MpkcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwalnacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DnispinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).EndInit();
            this.UwagixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).EndInit();
            this.ZmianyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaZminaygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgólnextraTabPage;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SpinEdit NumerspinEdit;
        private DevExpress.XtraEditors.LabelControl NumerlabelControl;
        private DevExpress.XtraEditors.TextEdit LPtextEdit;
        private DevExpress.XtraEditors.LabelControl LpRejestrulabelControl;
        private DevExpress.XtraEditors.ButtonEdit MenuKontrahentbuttonEdit;
        private DevExpress.XtraEditors.MemoEdit PodmiotmemoEdit;
        private DevExpress.XtraEditors.LabelControl KontrahentkalabelControl;
        private DevExpress.XtraEditors.DateEdit DatadateEdit;
        private DevExpress.XtraEditors.LabelControl Data;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.DateEdit OkresDodateEdit;
        private DevExpress.XtraEditors.DateEdit OkresOddateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit WartoscspinEdit;
        private DevExpress.XtraEditors.SpinEdit DnispinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit PrzedmiotmemoEdit;
        private DevExpress.XtraTab.XtraTabPage UwagixtraTabPage;
        private DevExpress.XtraEditors.MemoEdit UwagimemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit ArchiwalnacheckEdit;
        private DevExpress.XtraTab.XtraTabPage ZalacznikixtraTabPage;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit MpkcomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit RejoncomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit MiastocomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit WojewodztwocomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl WojewodztwolabelControl;
        private DevExpress.XtraTab.XtraTabPage ZmianyxtraTabPage;
        private DevExpress.XtraGrid.GridControl ZmianygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UmowaZminaygridView;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Info;
        private DevExpress.XtraGrid.Columns.GridColumn Operator;
        private DevExpress.XtraEditors.ComboBoxEdit WypowiedzeniecomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowaybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy2barButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy3barButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy4barButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage UmowyribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.ButtonEdit LokalizacjabuttonEdit;
        private DevExpress.XtraEditors.MemoEdit LokalizacjamemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit DataWaloryzacjidateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit WaloryzacjaspinEdit;
    }
}

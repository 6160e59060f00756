namespace Sekretariat.Archiwum
{
    partial class DokumentFRM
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokumentFRM));
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgólnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.IloscScanowspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.MenubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZalacznikigridControl = new DevExpress.XtraGrid.GridControl();
            this.DokumentZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SkanujSQLbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DziallookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.NrDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PrzekazanoDolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.KontrahentmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.TyplabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RodzajDokumentulookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DataDokumentudateEdit = new DevExpress.XtraEditors.DateEdit();
            this.KontrahentkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DataDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.UwagixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.UwagimemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgólnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IloscScanowspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanujSQLbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DziallookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            this.UwagixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(507, 3);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 1;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(588, 3);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(6, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgólnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(661, 414);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgólnextraTabPage,
            this.UwagixtraTabPage});
            // 
            // OgólnextraTabPage
            // 
            this.OgólnextraTabPage.Controls.Add(this.groupControl2);
            this.OgólnextraTabPage.Controls.Add(this.groupControl1);
            this.OgólnextraTabPage.Name = "OgólnextraTabPage";
            this.OgólnextraTabPage.Size = new System.Drawing.Size(659, 389);
            this.OgólnextraTabPage.Text = "Ogólne";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.IloscScanowspinEdit);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.MenubuttonEdit);
            this.groupControl2.Controls.Add(this.ZalacznikigridControl);
            this.groupControl2.Controls.Add(this.SkanujSQLbuttonEdit);
            this.groupControl2.Location = new System.Drawing.Point(5, 183);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(646, 196);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Załączniki";
            // 
            // IloscScanowspinEdit
            // 
            this.IloscScanowspinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.IloscScanowspinEdit.Location = new System.Drawing.Point(300, 26);
            this.IloscScanowspinEdit.Name = "IloscScanowspinEdit";
            this.IloscScanowspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscScanowspinEdit.Properties.DisplayFormat.FormatString = "{0:d0}";
            this.IloscScanowspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IloscScanowspinEdit.Properties.EditFormat.FormatString = "{0:d0}";
            this.IloscScanowspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IloscScanowspinEdit.Properties.Mask.EditMask = "d0";
            this.IloscScanowspinEdit.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.IloscScanowspinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.IloscScanowspinEdit.Size = new System.Drawing.Size(100, 20);
            this.IloscScanowspinEdit.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(233, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "Ilość scanów";
            // 
            // MenubuttonEdit
            // 
            this.MenubuttonEdit.EditValue = "";
            this.MenubuttonEdit.Location = new System.Drawing.Point(7, 25);
            this.MenubuttonEdit.Name = "MenubuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/weather_lightning";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.ImageUri.Uri = "save/save";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_hyperlink";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj załącznik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Uruchom", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Uruchom", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Zapisz", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Zapisz zaznaczone załączniki", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "WWW", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Generuj adresy www dla załączników", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenubuttonEdit.Properties.ReadOnly = true;
            this.MenubuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenubuttonEdit.Size = new System.Drawing.Size(126, 24);
            this.MenubuttonEdit.TabIndex = 0;
            this.MenubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenubuttonEdit_ButtonClick);
            // 
            // ZalacznikigridControl
            // 
            this.ZalacznikigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZalacznikigridControl.Location = new System.Drawing.Point(7, 53);
            this.ZalacznikigridControl.MainView = this.DokumentZalacznikigridView;
            this.ZalacznikigridControl.Name = "ZalacznikigridControl";
            this.ZalacznikigridControl.Size = new System.Drawing.Size(634, 138);
            this.ZalacznikigridControl.TabIndex = 38;
            this.ZalacznikigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DokumentZalacznikigridView});
            // 
            // DokumentZalacznikigridView
            // 
            this.DokumentZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn});
            this.DokumentZalacznikigridView.GridControl = this.ZalacznikigridControl;
            this.DokumentZalacznikigridView.Name = "DokumentZalacznikigridView";
            this.DokumentZalacznikigridView.OptionsSelection.MultiSelect = true;
            this.DokumentZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.DokumentZalacznikigridView.DoubleClick += new System.EventHandler(this.DokumentZalacznikigridView_DoubleClick);
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            // 
            // SkanujSQLbuttonEdit
            // 
            this.SkanujSQLbuttonEdit.EditValue = "Skanuj";
            this.SkanujSQLbuttonEdit.Location = new System.Drawing.Point(185, 25);
            this.SkanujSQLbuttonEdit.Name = "SkanujSQLbuttonEdit";
            editorButtonImageOptions6.ImageUri.Uri = "icon%20builder/electronics_scanner";
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SkanujSQLbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Skanuj", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Skanuj do bazy SQL", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.SkanujSQLbuttonEdit.Properties.ReadOnly = true;
            this.SkanujSQLbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.SkanujSQLbuttonEdit.Size = new System.Drawing.Size(42, 24);
            this.SkanujSQLbuttonEdit.TabIndex = 1;
            this.SkanujSQLbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SkanujSQLbuttonEdit_ButtonClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridLookUpEdit1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.NazwatextEdit);
            this.groupControl1.Controls.Add(this.DziallookUpEdit);
            this.groupControl1.Controls.Add(this.NrDokumentulabelControl);
            this.groupControl1.Controls.Add(this.PrzekazanoDolabelControl);
            this.groupControl1.Controls.Add(this.KontrahentmemoEdit);
            this.groupControl1.Controls.Add(this.TyplabelControl);
            this.groupControl1.Controls.Add(this.RodzajDokumentulookUpEdit);
            this.groupControl1.Controls.Add(this.DataDokumentudateEdit);
            this.groupControl1.Controls.Add(this.KontrahentkalabelControl);
            this.groupControl1.Controls.Add(this.DataDokumentulabelControl);
            this.groupControl1.Controls.Add(this.MenuKontrahentbuttonEdit);
            this.groupControl1.Location = new System.Drawing.Point(4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(647, 174);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dokument";
            // 
            // gridLookUpEdit1
            // 
            this.gridLookUpEdit1.Location = new System.Drawing.Point(68, 145);
            this.gridLookUpEdit1.Name = "gridLookUpEdit1";
            this.gridLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit1.Properties.DisplayMember = "NazwaPolka";
            this.gridLookUpEdit1.Properties.ImmediatePopup = true;
            this.gridLookUpEdit1.Properties.NullText = "";
            this.gridLookUpEdit1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.gridLookUpEdit1.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gridLookUpEdit1.Properties.ValueMember = "Id";
            this.gridLookUpEdit1.Size = new System.Drawing.Size(224, 20);
            this.gridLookUpEdit1.TabIndex = 42;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "NazwaPolka";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 148);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Segregator";
            // 
            // NazwatextEdit
            // 
            this.NazwatextEdit.Location = new System.Drawing.Point(68, 25);
            this.NazwatextEdit.Name = "NazwatextEdit";
            this.NazwatextEdit.Properties.MaxLength = 200;
            this.NazwatextEdit.Size = new System.Drawing.Size(263, 20);
            this.NazwatextEdit.TabIndex = 0;
            // 
            // DziallookUpEdit
            // 
            this.DziallookUpEdit.Location = new System.Drawing.Point(337, 119);
            this.DziallookUpEdit.Name = "DziallookUpEdit";
            this.DziallookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DziallookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.DziallookUpEdit.Properties.NullText = "";
            this.DziallookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.DziallookUpEdit.TabIndex = 4;
            // 
            // NrDokumentulabelControl
            // 
            this.NrDokumentulabelControl.Location = new System.Drawing.Point(30, 28);
            this.NrDokumentulabelControl.Name = "NrDokumentulabelControl";
            this.NrDokumentulabelControl.Size = new System.Drawing.Size(32, 13);
            this.NrDokumentulabelControl.TabIndex = 33;
            this.NrDokumentulabelControl.Text = "Nazwa";
            // 
            // PrzekazanoDolabelControl
            // 
            this.PrzekazanoDolabelControl.Location = new System.Drawing.Point(308, 122);
            this.PrzekazanoDolabelControl.Name = "PrzekazanoDolabelControl";
            this.PrzekazanoDolabelControl.Size = new System.Drawing.Size(23, 13);
            this.PrzekazanoDolabelControl.TabIndex = 39;
            this.PrzekazanoDolabelControl.Text = "Dział";
            // 
            // KontrahentmemoEdit
            // 
            this.KontrahentmemoEdit.Location = new System.Drawing.Point(68, 51);
            this.KontrahentmemoEdit.Name = "KontrahentmemoEdit";
            this.KontrahentmemoEdit.Properties.MaxLength = 240;
            this.KontrahentmemoEdit.Properties.ReadOnly = true;
            this.KontrahentmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.KontrahentmemoEdit.Size = new System.Drawing.Size(263, 62);
            this.KontrahentmemoEdit.TabIndex = 31;
            // 
            // TyplabelControl
            // 
            this.TyplabelControl.Location = new System.Drawing.Point(44, 122);
            this.TyplabelControl.Name = "TyplabelControl";
            this.TyplabelControl.Size = new System.Drawing.Size(18, 13);
            this.TyplabelControl.TabIndex = 35;
            this.TyplabelControl.Text = "Typ";
            // 
            // RodzajDokumentulookUpEdit
            // 
            this.RodzajDokumentulookUpEdit.Location = new System.Drawing.Point(68, 119);
            this.RodzajDokumentulookUpEdit.Name = "RodzajDokumentulookUpEdit";
            this.RodzajDokumentulookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajDokumentulookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueXlm", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.RodzajDokumentulookUpEdit.Properties.NullText = "";
            this.RodzajDokumentulookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.RodzajDokumentulookUpEdit.TabIndex = 3;
            // 
            // DataDokumentudateEdit
            // 
            this.DataDokumentudateEdit.EditValue = null;
            this.DataDokumentudateEdit.Location = new System.Drawing.Point(470, 25);
            this.DataDokumentudateEdit.Name = "DataDokumentudateEdit";
            this.DataDokumentudateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDokumentudateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataDokumentudateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataDokumentudateEdit.TabIndex = 1;
            // 
            // KontrahentkalabelControl
            // 
            this.KontrahentkalabelControl.Location = new System.Drawing.Point(8, 54);
            this.KontrahentkalabelControl.Name = "KontrahentkalabelControl";
            this.KontrahentkalabelControl.Size = new System.Drawing.Size(54, 13);
            this.KontrahentkalabelControl.TabIndex = 30;
            this.KontrahentkalabelControl.Text = "Kontrahent";
            // 
            // DataDokumentulabelControl
            // 
            this.DataDokumentulabelControl.Location = new System.Drawing.Point(386, 28);
            this.DataDokumentulabelControl.Name = "DataDokumentulabelControl";
            this.DataDokumentulabelControl.Size = new System.Drawing.Size(79, 13);
            this.DataDokumentulabelControl.TabIndex = 37;
            this.DataDokumentulabelControl.Text = "Data dokumentu";
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(337, 50);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions7.EnableTransparency = false;
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Dodaj kontrahenta Ctrl+K", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(27, 24);
            this.MenuKontrahentbuttonEdit.TabIndex = 2;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // UwagixtraTabPage
            // 
            this.UwagixtraTabPage.Controls.Add(this.UwagimemoEdit);
            this.UwagixtraTabPage.Name = "UwagixtraTabPage";
            this.UwagixtraTabPage.Size = new System.Drawing.Size(659, 389);
            this.UwagixtraTabPage.Text = "Uwagi";
            // 
            // UwagimemoEdit
            // 
            this.UwagimemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UwagimemoEdit.Location = new System.Drawing.Point(4, 3);
            this.UwagimemoEdit.Name = "UwagimemoEdit";
            this.UwagimemoEdit.Properties.MaxLength = 300;
            this.UwagimemoEdit.Size = new System.Drawing.Size(647, 343);
            this.UwagimemoEdit.TabIndex = 1;
            // 
            // DokumentFRM
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 438);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DokumentFRM.IconOptions.Icon")));
            this.Name = "DokumentFRM";
            this.Text = "Dokument";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DokumentFRM_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.DokumentFRM_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgólnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IloscScanowspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanujSQLbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DziallookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            this.UwagixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgólnextraTabPage;
        private DevExpress.XtraTab.XtraTabPage UwagixtraTabPage;
        private DevExpress.XtraEditors.ButtonEdit MenuKontrahentbuttonEdit;
        private DevExpress.XtraEditors.MemoEdit KontrahentmemoEdit;
        private DevExpress.XtraEditors.LabelControl KontrahentkalabelControl;
        private DevExpress.XtraEditors.TextEdit NazwatextEdit;
        private DevExpress.XtraEditors.LabelControl NrDokumentulabelControl;
        private DevExpress.XtraEditors.LookUpEdit RodzajDokumentulookUpEdit;
        private DevExpress.XtraEditors.LabelControl TyplabelControl;
        private DevExpress.XtraEditors.DateEdit DataDokumentudateEdit;
        private DevExpress.XtraEditors.LabelControl DataDokumentulabelControl;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit DziallookUpEdit;
        private DevExpress.XtraEditors.LabelControl PrzekazanoDolabelControl;
        private DevExpress.XtraEditors.ButtonEdit SkanujSQLbuttonEdit;
        private DevExpress.XtraEditors.ButtonEdit MenubuttonEdit;
        private DevExpress.XtraGrid.GridControl ZalacznikigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DokumentZalacznikigridView;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraEditors.MemoEdit UwagimemoEdit;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.SpinEdit IloscScanowspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}

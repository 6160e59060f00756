using Sekretariat.WorkFlow;

namespace Sekretariat.WorkFlow
{
    partial class DokumentFRM
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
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
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkFlow.DokumentFRM));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			this.DokumentxtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.DokumentxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.TemattextEdit = new DevExpress.XtraEditors.TextEdit();
			this.TematlabelControl = new DevExpress.XtraEditors.LabelControl();
			this.PodmiotbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.PodmiotlabelControl = new DevExpress.XtraEditors.LabelControl();
			this.SygnaturaspinEdit = new DevExpress.XtraEditors.SpinEdit();
			this.SygnaturalabelControl = new DevExpress.XtraEditors.LabelControl();
			this.KontrahentmemoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.DataDokumentudateEdit = new DevExpress.XtraEditors.DateEdit();
			this.DataDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
			this.DataWprowadzeniadateEdit = new DevExpress.XtraEditors.DateEdit();
			this.DataWprowadzenialabelControl = new DevExpress.XtraEditors.LabelControl();
			this.NumerspinEdit = new DevExpress.XtraEditors.SpinEdit();
			this.NumerlabelControl = new DevExpress.XtraEditors.LabelControl();
			this.NrDokumentutextEdit = new DevExpress.XtraEditors.TextEdit();
			this.NrDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
			this.DokumentlayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.DokumentlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.OpisxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.SekcjaOpisgroupControl = new DevExpress.XtraEditors.GroupControl();
			this.OpislayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.OpislayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ObiegxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.AdnotacjatextEdit = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.PrzekazgridControl = new DevExpress.XtraGrid.GridControl();
			this.PrzekazgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.StatusIkonagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.PracownikgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PrzekazanogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DataPrzekazaniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.OpisgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.OpisanygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.KrokgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.LogingridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ZamknijObiegsimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.PrzekazsimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.ZmianyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.ZmianygridControl = new DevExpress.XtraGrid.GridControl();
			this.WorkFlowZminaygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Info = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Operator = new DevExpress.XtraGrid.Columns.GridColumn();
			this.definicjagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sekcjaCechygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ZapiszFormsimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.dokumentArchiwumsimpleButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.DokumentxtraTabControl)).BeginInit();
			this.DokumentxtraTabControl.SuspendLayout();
			this.DokumentxtraTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TemattextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PodmiotbuttonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SygnaturaspinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KontrahentmemoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrDokumentutextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DokumentlayoutControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DokumentlayoutControlGroup)).BeginInit();
			this.OpisxtraTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SekcjaOpisgroupControl)).BeginInit();
			this.SekcjaOpisgroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.OpislayoutControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OpislayoutControlGroup)).BeginInit();
			this.ObiegxtraTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AdnotacjatextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrzekazgridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrzekazgridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			this.ZmianyxtraTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WorkFlowZminaygridView)).BeginInit();
			this.SuspendLayout();
			// 
			// DokumentxtraTabControl
			// 
			this.DokumentxtraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.DokumentxtraTabControl.Location = new System.Drawing.Point(3, 12);
			this.DokumentxtraTabControl.Name = "DokumentxtraTabControl";
			this.DokumentxtraTabControl.SelectedTabPage = this.DokumentxtraTabPage;
			this.DokumentxtraTabControl.Size = new System.Drawing.Size(943, 397);
			this.DokumentxtraTabControl.TabIndex = 0;
			this.DokumentxtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.DokumentxtraTabPage,
			this.OpisxtraTabPage,
			this.ObiegxtraTabPage,
			this.ZalacznikixtraTabPage,
			this.ZmianyxtraTabPage});
			// 
			// DokumentxtraTabPage
			// 
			this.DokumentxtraTabPage.Controls.Add(this.groupControl1);
			this.DokumentxtraTabPage.Controls.Add(this.DokumentlayoutControl);
			this.DokumentxtraTabPage.Name = "DokumentxtraTabPage";
			this.DokumentxtraTabPage.Size = new System.Drawing.Size(937, 369);
			this.DokumentxtraTabPage.Text = "Dokument";
			// 
			// groupControl1
			// 
			this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl1.Controls.Add(this.TemattextEdit);
			this.groupControl1.Controls.Add(this.TematlabelControl);
			this.groupControl1.Controls.Add(this.PodmiotbuttonEdit);
			this.groupControl1.Controls.Add(this.PodmiotlabelControl);
			this.groupControl1.Controls.Add(this.SygnaturaspinEdit);
			this.groupControl1.Controls.Add(this.SygnaturalabelControl);
			this.groupControl1.Controls.Add(this.KontrahentmemoEdit);
			this.groupControl1.Controls.Add(this.DataDokumentudateEdit);
			this.groupControl1.Controls.Add(this.DataDokumentulabelControl);
			this.groupControl1.Controls.Add(this.DataWprowadzeniadateEdit);
			this.groupControl1.Controls.Add(this.DataWprowadzenialabelControl);
			this.groupControl1.Controls.Add(this.NumerspinEdit);
			this.groupControl1.Controls.Add(this.NumerlabelControl);
			this.groupControl1.Controls.Add(this.NrDokumentutextEdit);
			this.groupControl1.Controls.Add(this.NrDokumentulabelControl);
			this.groupControl1.Location = new System.Drawing.Point(8, 1);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(919, 142);
			this.groupControl1.TabIndex = 3;
			// 
			// TemattextEdit
			// 
			this.TemattextEdit.Location = new System.Drawing.Point(576, 108);
			this.TemattextEdit.Name = "TemattextEdit";
			this.TemattextEdit.Properties.MaxLength = 150;
			this.TemattextEdit.Size = new System.Drawing.Size(350, 20);
			this.TemattextEdit.TabIndex = 46;
			// 
			// TematlabelControl
			// 
			this.TematlabelControl.Location = new System.Drawing.Point(540, 108);
			this.TematlabelControl.Name = "TematlabelControl";
			this.TematlabelControl.Size = new System.Drawing.Size(30, 13);
			this.TematlabelControl.TabIndex = 45;
			this.TematlabelControl.Text = "Temat";
			// 
			// PodmiotbuttonEdit
			// 
			this.PodmiotbuttonEdit.EditValue = "";
			this.PodmiotbuttonEdit.Location = new System.Drawing.Point(353, 50);
			this.PodmiotbuttonEdit.Name = "PodmiotbuttonEdit";
			editorButtonImageOptions.EnableTransparency = false;
			editorButtonImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
			editorButtonImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			editorButtonImageOptions2.EnableTransparency = false;
			editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_addcircled";
			editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
			this.PodmiotbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Kontrahent", -1, true, true, false, editorButtonImageOptions, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj kontrahenta Ctrl+K", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Pracownik", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Dodaj pracownika CTR+P", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.PodmiotbuttonEdit.Properties.ReadOnly = true;
			this.PodmiotbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.PodmiotbuttonEdit.Size = new System.Drawing.Size(51, 22);
			this.PodmiotbuttonEdit.TabIndex = 44;
			this.PodmiotbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PodmiotbuttonEdit_ButtonClick);
			// 
			// PodmiotlabelControl
			// 
			this.PodmiotlabelControl.Location = new System.Drawing.Point(10, 53);
			this.PodmiotlabelControl.Name = "PodmiotlabelControl";
			this.PodmiotlabelControl.Size = new System.Drawing.Size(38, 13);
			this.PodmiotlabelControl.TabIndex = 43;
			this.PodmiotlabelControl.Text = "Podmiot";
			// 
			// SygnaturaspinEdit
			// 
			this.SygnaturaspinEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.SygnaturaspinEdit.Location = new System.Drawing.Point(576, 82);
			this.SygnaturaspinEdit.Name = "SygnaturaspinEdit";
			this.SygnaturaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.SygnaturaspinEdit.Properties.DisplayFormat.FormatString = "{0:d0}";
			this.SygnaturaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.SygnaturaspinEdit.Properties.EditFormat.FormatString = "{0:d0}";
			this.SygnaturaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.SygnaturaspinEdit.Properties.Mask.EditMask = "d0";
			this.SygnaturaspinEdit.Size = new System.Drawing.Size(100, 20);
			this.SygnaturaspinEdit.TabIndex = 42;
			// 
			// SygnaturalabelControl
			// 
			this.SygnaturalabelControl.Location = new System.Drawing.Point(491, 82);
			this.SygnaturalabelControl.Name = "SygnaturalabelControl";
			this.SygnaturalabelControl.Size = new System.Drawing.Size(80, 13);
			this.SygnaturalabelControl.TabIndex = 41;
			this.SygnaturalabelControl.Text = "Sygnatura czasu";
			// 
			// KontrahentmemoEdit
			// 
			this.KontrahentmemoEdit.Location = new System.Drawing.Point(83, 51);
			this.KontrahentmemoEdit.Name = "KontrahentmemoEdit";
			this.KontrahentmemoEdit.Properties.MaxLength = 240;
			this.KontrahentmemoEdit.Properties.ReadOnly = true;
			this.KontrahentmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.KontrahentmemoEdit.Size = new System.Drawing.Size(263, 86);
			this.KontrahentmemoEdit.TabIndex = 40;
			// 
			// DataDokumentudateEdit
			// 
			this.DataDokumentudateEdit.EditValue = null;
			this.DataDokumentudateEdit.Location = new System.Drawing.Point(576, 54);
			this.DataDokumentudateEdit.Name = "DataDokumentudateEdit";
			this.DataDokumentudateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.DataDokumentudateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.DataDokumentudateEdit.Size = new System.Drawing.Size(100, 20);
			this.DataDokumentudateEdit.TabIndex = 37;
			// 
			// DataDokumentulabelControl
			// 
			this.DataDokumentulabelControl.Location = new System.Drawing.Point(491, 54);
			this.DataDokumentulabelControl.Name = "DataDokumentulabelControl";
			this.DataDokumentulabelControl.Size = new System.Drawing.Size(79, 13);
			this.DataDokumentulabelControl.TabIndex = 39;
			this.DataDokumentulabelControl.Text = "Data dokumentu";
			// 
			// DataWprowadzeniadateEdit
			// 
			this.DataWprowadzeniadateEdit.EditValue = null;
			this.DataWprowadzeniadateEdit.Location = new System.Drawing.Point(576, 26);
			this.DataWprowadzeniadateEdit.Name = "DataWprowadzeniadateEdit";
			this.DataWprowadzeniadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.DataWprowadzeniadateEdit.Size = new System.Drawing.Size(100, 20);
			this.DataWprowadzeniadateEdit.TabIndex = 36;
			// 
			// DataWprowadzenialabelControl
			// 
			this.DataWprowadzenialabelControl.Location = new System.Drawing.Point(475, 26);
			this.DataWprowadzenialabelControl.Name = "DataWprowadzenialabelControl";
			this.DataWprowadzenialabelControl.Size = new System.Drawing.Size(95, 13);
			this.DataWprowadzenialabelControl.TabIndex = 38;
			this.DataWprowadzenialabelControl.Text = "Data wprowadzenia";
			// 
			// NumerspinEdit
			// 
			this.NumerspinEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.NumerspinEdit.Location = new System.Drawing.Point(353, 25);
			this.NumerspinEdit.Name = "NumerspinEdit";
			this.NumerspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.NumerspinEdit.Properties.DisplayFormat.FormatString = "{0:d0}";
			this.NumerspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.NumerspinEdit.Properties.EditFormat.FormatString = "{0:d0}";
			this.NumerspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.NumerspinEdit.Properties.Mask.EditMask = "d0";
			this.NumerspinEdit.Size = new System.Drawing.Size(90, 20);
			this.NumerspinEdit.TabIndex = 34;
			this.NumerspinEdit.Visible = false;
			this.NumerspinEdit.EditValueChanged += new System.EventHandler(this.NumerspinEdit_EditValueChanged);
			// 
			// NumerlabelControl
			// 
			this.NumerlabelControl.Location = new System.Drawing.Point(316, 25);
			this.NumerlabelControl.Name = "NumerlabelControl";
			this.NumerlabelControl.Size = new System.Drawing.Size(31, 13);
			this.NumerlabelControl.TabIndex = 35;
			this.NumerlabelControl.Text = "Numer";
			this.NumerlabelControl.Visible = false;
			// 
			// NrDokumentutextEdit
			// 
			this.NrDokumentutextEdit.Location = new System.Drawing.Point(83, 25);
			this.NrDokumentutextEdit.Name = "NrDokumentutextEdit";
			this.NrDokumentutextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.NrDokumentutextEdit.Properties.Appearance.Options.UseBackColor = true;
			this.NrDokumentutextEdit.Properties.MaxLength = 40;
			this.NrDokumentutextEdit.Properties.ReadOnly = true;
			this.NrDokumentutextEdit.Size = new System.Drawing.Size(224, 20);
			this.NrDokumentutextEdit.TabIndex = 22;
			// 
			// NrDokumentulabelControl
			// 
			this.NrDokumentulabelControl.Location = new System.Drawing.Point(10, 24);
			this.NrDokumentulabelControl.Name = "NrDokumentulabelControl";
			this.NrDokumentulabelControl.Size = new System.Drawing.Size(67, 13);
			this.NrDokumentulabelControl.TabIndex = 23;
			this.NrDokumentulabelControl.Text = "Nr dokumentu";
			// 
			// DokumentlayoutControl
			// 
			this.DokumentlayoutControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.DokumentlayoutControl.Location = new System.Drawing.Point(7, 149);
			this.DokumentlayoutControl.Name = "DokumentlayoutControl";
			this.DokumentlayoutControl.Root = this.DokumentlayoutControlGroup;
			this.DokumentlayoutControl.Size = new System.Drawing.Size(920, 208);
			this.DokumentlayoutControl.TabIndex = 2;
			this.DokumentlayoutControl.Text = "layoutControl2";
			// 
			// DokumentlayoutControlGroup
			// 
			this.DokumentlayoutControlGroup.CustomizationFormText = "layoutControlGroup2";
			this.DokumentlayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.DokumentlayoutControlGroup.GroupBordersVisible = false;
			this.DokumentlayoutControlGroup.Name = "DokumentlayoutControlGroup";
			this.DokumentlayoutControlGroup.Size = new System.Drawing.Size(920, 208);
			this.DokumentlayoutControlGroup.TextVisible = false;
			// 
			// OpisxtraTabPage
			// 
			this.OpisxtraTabPage.Controls.Add(this.SekcjaOpisgroupControl);
			this.OpisxtraTabPage.Name = "OpisxtraTabPage";
			this.OpisxtraTabPage.Size = new System.Drawing.Size(937, 369);
			this.OpisxtraTabPage.Text = "Opis";
			// 
			// SekcjaOpisgroupControl
			// 
			this.SekcjaOpisgroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.SekcjaOpisgroupControl.Controls.Add(this.OpislayoutControl);
			this.SekcjaOpisgroupControl.Location = new System.Drawing.Point(0, 0);
			this.SekcjaOpisgroupControl.Name = "SekcjaOpisgroupControl";
			this.SekcjaOpisgroupControl.Size = new System.Drawing.Size(804, 368);
			this.SekcjaOpisgroupControl.TabIndex = 0;
			// 
			// OpislayoutControl
			// 
			this.OpislayoutControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.OpislayoutControl.Location = new System.Drawing.Point(2, 22);
			this.OpislayoutControl.Name = "OpislayoutControl";
			this.OpislayoutControl.Root = this.OpislayoutControlGroup;
			this.OpislayoutControl.Size = new System.Drawing.Size(800, 344);
			this.OpislayoutControl.TabIndex = 0;
			this.OpislayoutControl.Text = "layoutControl1";
			// 
			// OpislayoutControlGroup
			// 
			this.OpislayoutControlGroup.CustomizationFormText = "OpislayoutControlGroup";
			this.OpislayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.OpislayoutControlGroup.GroupBordersVisible = false;
			this.OpislayoutControlGroup.Name = "OpislayoutControlGroup";
			this.OpislayoutControlGroup.Size = new System.Drawing.Size(800, 344);
			this.OpislayoutControlGroup.TextVisible = false;
			// 
			// ObiegxtraTabPage
			// 
			this.ObiegxtraTabPage.Controls.Add(this.groupControl2);
			this.ObiegxtraTabPage.Name = "ObiegxtraTabPage";
			this.ObiegxtraTabPage.Size = new System.Drawing.Size(937, 369);
			this.ObiegxtraTabPage.Text = "Obieg dokumentów";
			// 
			// groupControl2
			// 
			this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.groupControl2.Controls.Add(this.AdnotacjatextEdit);
			this.groupControl2.Controls.Add(this.labelControl1);
			this.groupControl2.Controls.Add(this.PrzekazgridControl);
			this.groupControl2.Controls.Add(this.ZamknijObiegsimpleButton);
			this.groupControl2.Controls.Add(this.PrzekazsimpleButton);
			this.groupControl2.Location = new System.Drawing.Point(3, 3);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(800, 365);
			this.groupControl2.TabIndex = 0;
			// 
			// AdnotacjatextEdit
			// 
			this.AdnotacjatextEdit.Location = new System.Drawing.Point(275, 27);
			this.AdnotacjatextEdit.Name = "AdnotacjatextEdit";
			this.AdnotacjatextEdit.Properties.MaxLength = 200;
			this.AdnotacjatextEdit.Size = new System.Drawing.Size(352, 20);
			this.AdnotacjatextEdit.TabIndex = 4;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(220, 30);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(49, 13);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "Adnotacja";
			// 
			// PrzekazgridControl
			// 
			this.PrzekazgridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.PrzekazgridControl.Location = new System.Drawing.Point(5, 54);
			this.PrzekazgridControl.MainView = this.PrzekazgridView;
			this.PrzekazgridControl.Name = "PrzekazgridControl";
			this.PrzekazgridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageComboBox1});
			this.PrzekazgridControl.Size = new System.Drawing.Size(790, 306);
			this.PrzekazgridControl.TabIndex = 2;
			this.PrzekazgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.PrzekazgridView});
			// 
			// PrzekazgridView
			// 
			this.PrzekazgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.StatusIkonagridColumn,
			this.PracownikgridColumn,
			this.PrzekazanogridColumn,
			this.DataPrzekazaniagridColumn,
			this.OpisgridColumn,
			this.OpisanygridColumn,
			this.KrokgridColumn,
			this.LogingridColumn});
			this.PrzekazgridView.GridControl = this.PrzekazgridControl;
			this.PrzekazgridView.GroupCount = 1;
			this.PrzekazgridView.Name = "PrzekazgridView";
			this.PrzekazgridView.OptionsBehavior.AutoExpandAllGroups = true;
			this.PrzekazgridView.OptionsBehavior.Editable = false;
			this.PrzekazgridView.OptionsView.ShowGroupPanel = false;
			this.PrzekazgridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.KrokgridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// StatusIkonagridColumn
			//
			this.StatusIkonagridColumn.ColumnEdit = this.repositoryItemImageComboBox1;
			this.StatusIkonagridColumn.FieldName = "Opisany";
			this.StatusIkonagridColumn.MinWidth = 15;
			this.StatusIkonagridColumn.Name = "StatusIkonagridColumn";
			this.StatusIkonagridColumn.Visible = true;
			this.StatusIkonagridColumn.VisibleIndex = 0;
			this.StatusIkonagridColumn.Width = 36;
			// 
			// repositoryItemImageComboBox1
			//
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, 1)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.SmallImages = this.imageList1;
			// 
			// imageList1
			//
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Down16.png");
			this.imageList1.Images.SetKeyName(1, "Right.png");
			// 
			// PracownikgridColumn
			// 
			this.PracownikgridColumn.Caption = "Pracownik";
			this.PracownikgridColumn.FieldName = "PracownikName";
			this.PracownikgridColumn.Name = "PracownikgridColumn";
			this.PracownikgridColumn.Visible = true;
			this.PracownikgridColumn.VisibleIndex = 1;
			this.PracownikgridColumn.Width = 163;
			// 
			// PrzekazanogridColumn
			// 
			this.PrzekazanogridColumn.Caption = "Przekazał";
			this.PrzekazanogridColumn.FieldName = "Przekazano";
			this.PrzekazanogridColumn.Name = "PrzekazanogridColumn";
			this.PrzekazanogridColumn.Visible = true;
			this.PrzekazanogridColumn.VisibleIndex = 3;
			// 
			// DataPrzekazaniagridColumn
			// 
			this.DataPrzekazaniagridColumn.Caption = "Data przekazania";
			this.DataPrzekazaniagridColumn.DisplayFormat.FormatString = "g";
			this.DataPrzekazaniagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.DataPrzekazaniagridColumn.FieldName = "DataPrzekazania";
			this.DataPrzekazaniagridColumn.Name = "DataPrzekazaniagridColumn";
			this.DataPrzekazaniagridColumn.Visible = true;
			this.DataPrzekazaniagridColumn.VisibleIndex = 4;
			this.DataPrzekazaniagridColumn.Width = 68;
			// 
			// OpisgridColumn
			// 
			this.OpisgridColumn.Caption = "Adnotacja";
			this.OpisgridColumn.FieldName = "Opis";
			this.OpisgridColumn.Name = "OpisgridColumn";
			this.OpisgridColumn.Visible = true;
			this.OpisgridColumn.VisibleIndex = 5;
			this.OpisgridColumn.Width = 324;
			// 
			// OpisanygridColumn
			// 
			this.OpisanygridColumn.Caption = "Opisany";
			this.OpisanygridColumn.FieldName = "Opisany";
			this.OpisanygridColumn.Name = "OpisanygridColumn";
			this.OpisanygridColumn.Width = 59;
			// 
			// KrokgridColumn
			// 
			this.KrokgridColumn.Caption = "Krok";
			this.KrokgridColumn.FieldName = "Krok";
			this.KrokgridColumn.Name = "KrokgridColumn";
			this.KrokgridColumn.Visible = true;
			this.KrokgridColumn.VisibleIndex = 6;
			this.KrokgridColumn.Width = 65;
			// 
			// LogingridColumn
			// 
			this.LogingridColumn.Caption = "Login";
			this.LogingridColumn.FieldName = "Login.Kod";
			this.LogingridColumn.Name = "LogingridColumn";
			this.LogingridColumn.Visible = true;
			this.LogingridColumn.VisibleIndex = 2;
			// 
			// ZamknijObiegsimpleButton
			// 
			this.ZamknijObiegsimpleButton.Location = new System.Drawing.Point(108, 25);
			this.ZamknijObiegsimpleButton.Name = "ZamknijObiegsimpleButton";
			this.ZamknijObiegsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
			this.ZamknijObiegsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.ZamknijObiegsimpleButton.Size = new System.Drawing.Size(106, 23);
			this.ZamknijObiegsimpleButton.TabIndex = 1;
			this.ZamknijObiegsimpleButton.Text = "Zamknij obieg";
			this.ZamknijObiegsimpleButton.Click += new System.EventHandler(this.ZamknijObiegsimpleButton_Click);
			// 
			// PrzekazsimpleButton
			// 
			this.PrzekazsimpleButton.Location = new System.Drawing.Point(5, 25);
			this.PrzekazsimpleButton.Name = "PrzekazsimpleButton";
			this.PrzekazsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow1down";
			this.PrzekazsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.PrzekazsimpleButton.Size = new System.Drawing.Size(97, 23);
			this.PrzekazsimpleButton.TabIndex = 0;
			this.PrzekazsimpleButton.Text = "Przekaż";
			this.PrzekazsimpleButton.Click += new System.EventHandler(this.PrzekazsimpleButton_Click);
			// 
			// ZalacznikixtraTabPage
			// 
			this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
			this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(937, 369);
			this.ZalacznikixtraTabPage.Text = "Załączniki";
			// 
			// ZmianyxtraTabPage
			// 
			this.ZmianyxtraTabPage.Controls.Add(this.ZmianygridControl);
			this.ZmianyxtraTabPage.Name = "ZmianyxtraTabPage";
			this.ZmianyxtraTabPage.Size = new System.Drawing.Size(937, 369);
			this.ZmianyxtraTabPage.Text = "Zmiany";
			// 
			// ZmianygridControl
			// 
			this.ZmianygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ZmianygridControl.Location = new System.Drawing.Point(0, 0);
			this.ZmianygridControl.MainView = this.WorkFlowZminaygridView;
			this.ZmianygridControl.Name = "ZmianygridControl";
			this.ZmianygridControl.Size = new System.Drawing.Size(937, 369);
			this.ZmianygridControl.TabIndex = 2;
			this.ZmianygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WorkFlowZminaygridView});
			// 
			// WorkFlowZminaygridView
			// 
			this.WorkFlowZminaygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.DatagridColumn,
			this.Info,
			this.Operator,
			this.definicjagridColumn,
			this.sekcjaCechygridColumn});
			this.WorkFlowZminaygridView.GridControl = this.ZmianygridControl;
			this.WorkFlowZminaygridView.GroupCount = 1;
			this.WorkFlowZminaygridView.Name = "WorkFlowZminaygridView";
			this.WorkFlowZminaygridView.OptionsBehavior.AutoExpandAllGroups = true;
			this.WorkFlowZminaygridView.OptionsView.ShowGroupPanel = false;
			this.WorkFlowZminaygridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.sekcjaCechygridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.definicjagridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.DatagridColumn, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// DatagridColumn
			// 
			this.DatagridColumn.Caption = "Data";
			this.DatagridColumn.DisplayFormat.FormatString = "g";
			this.DatagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.DatagridColumn.FieldName = "data";
			this.DatagridColumn.Name = "DatagridColumn";
			this.DatagridColumn.OptionsColumn.AllowEdit = false;
			this.DatagridColumn.Visible = true;
			this.DatagridColumn.VisibleIndex = 0;
			this.DatagridColumn.Width = 135;
			// 
			// Info
			// 
			this.Info.Caption = "Zmiana";
			this.Info.FieldName = "zmiana";
			this.Info.Name = "Info";
			this.Info.OptionsColumn.AllowEdit = false;
			this.Info.Visible = true;
			this.Info.VisibleIndex = 2;
			this.Info.Width = 314;
			// 
			// Operator
			// 
			this.Operator.Caption = "Operator";
			this.Operator.FieldName = "pracownik";
			this.Operator.Name = "Operator";
			this.Operator.OptionsColumn.AllowEdit = false;
			this.Operator.Visible = true;
			this.Operator.VisibleIndex = 1;
			this.Operator.Width = 87;
			// 
			// definicjagridColumn
			// 
			this.definicjagridColumn.Caption = "definicja";
			this.definicjagridColumn.FieldName = "definicjaCechy";
			this.definicjagridColumn.Name = "definicjagridColumn";
			// 
			// sekcjaCechygridColumn
			// 
			this.sekcjaCechygridColumn.Caption = "sekcja";
			this.sekcjaCechygridColumn.FieldName = "sekcjaCechy";
			this.sekcjaCechygridColumn.Name = "sekcjaCechygridColumn";
			this.sekcjaCechygridColumn.Visible = true;
			this.sekcjaCechygridColumn.VisibleIndex = 3;
			// 
			// ZapiszFormsimpleButton
			// 
			this.ZapiszFormsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ZapiszFormsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
			this.ZapiszFormsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.ZapiszFormsimpleButton.Location = new System.Drawing.Point(785, 6);
			this.ZapiszFormsimpleButton.Name = "ZapiszFormsimpleButton";
			this.ZapiszFormsimpleButton.Size = new System.Drawing.Size(75, 23);
			this.ZapiszFormsimpleButton.TabIndex = 17;
			this.ZapiszFormsimpleButton.Text = "Zapisz";
			this.ZapiszFormsimpleButton.Click += new System.EventHandler(this.ZapiszFormsimpleButton_Click);
			// 
			// AnulujsimpleButton
			// 
			this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
			this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.AnulujsimpleButton.Location = new System.Drawing.Point(867, 6);
			this.AnulujsimpleButton.Name = "AnulujsimpleButton";
			this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
			this.AnulujsimpleButton.TabIndex = 18;
			this.AnulujsimpleButton.Text = "Anuluj";
			this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
			// 
			// toolTipController1
			//
			this.toolTipController1.Rounded = true;
			this.toolTipController1.ShowBeak = true;
			this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
			// 
			// dokumentArchiwumsimpleButton
			// 
			this.dokumentArchiwumsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dokumentArchiwumsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/shopping_box";
			this.dokumentArchiwumsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.dokumentArchiwumsimpleButton.Location = new System.Drawing.Point(635, 6);
			this.dokumentArchiwumsimpleButton.Name = "dokumentArchiwumsimpleButton";
			this.dokumentArchiwumsimpleButton.Size = new System.Drawing.Size(144, 23);
			this.dokumentArchiwumsimpleButton.TabIndex = 19;
			this.dokumentArchiwumsimpleButton.Text = "Dokument w archiwum";
			this.dokumentArchiwumsimpleButton.Click += new System.EventHandler(this.dokumentArchiwumsimpleButton_Click);
			// 
			// DokumentFRM
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(949, 413);
			this.Controls.Add(this.dokumentArchiwumsimpleButton);
			this.Controls.Add(this.ZapiszFormsimpleButton);
			this.Controls.Add(this.AnulujsimpleButton);
			this.Controls.Add(this.DokumentxtraTabControl);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DokumentFRM.IconOptions.Icon")));
			this.Name = "DokumentFRM";
			this.Text = "DokumentFRM";
			((System.ComponentModel.ISupportInitialize)(this.DokumentxtraTabControl)).EndInit();
			this.DokumentxtraTabControl.ResumeLayout(false);
			this.DokumentxtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TemattextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PodmiotbuttonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SygnaturaspinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KontrahentmemoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NrDokumentutextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DokumentlayoutControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DokumentlayoutControlGroup)).EndInit();
			this.OpisxtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SekcjaOpisgroupControl)).EndInit();
			this.SekcjaOpisgroupControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.OpislayoutControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OpislayoutControlGroup)).EndInit();
			this.ObiegxtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AdnotacjatextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrzekazgridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrzekazgridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			this.ZmianyxtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WorkFlowZminaygridView)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}

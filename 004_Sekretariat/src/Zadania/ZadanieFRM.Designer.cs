namespace Sekretariat.Zadania
{
    partial class ZadanieFRM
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgolnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.OpismemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.OpislabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DlaKogoprzekazanoControl = new Sekretariat.Base.PrzekazanoControl();
            this.DlaKogolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SprawalookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.SprawalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PriorytetlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PriorytetlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.KategorialookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.KategorialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.StatuscomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.StatuslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.CzasDodateEdit = new DevExpress.XtraEditors.DateEdit();
            this.CzasDolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.CzasTrwaniatimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.CzasTrwanialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.CzasOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.CzasOdlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TemattextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TematlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.HistoriaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.HistoriagroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ZmianygridControl = new DevExpress.XtraGrid.GridControl();
            this.ZmianygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OperatorgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InfogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.KlientbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.KlientlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PowiazanieTypcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PowiazaniebuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PowiazanielabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NotatkixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.notatkiControl = new Sekretariat.Base.NotatkiControl();
            this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PowiadomEmailemcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgolnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpismemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawalookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorytetlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategorialookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatuscomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasDodateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasDodateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasTrwaniatimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasOddateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemattextEdit.Properties)).BeginInit();
            this.HistoriaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagroupControl)).BeginInit();
            this.HistoriagroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KlientbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazanieTypcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazaniebuttonEdit.Properties)).BeginInit();
            this.NotatkixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PowiadomEmailemcheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgolnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(865, 550);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgolnextraTabPage,
            this.NotatkixtraTabPage,
            this.ZalacznikixtraTabPage,
            this.HistoriaxtraTabPage});
            // 
            // OgolnextraTabPage
            // 
            this.OgolnextraTabPage.Controls.Add(this.groupControl1);
            this.OgolnextraTabPage.Name = "OgolnextraTabPage";
            this.OgolnextraTabPage.Size = new System.Drawing.Size(863, 525);
            this.OgolnextraTabPage.Text = "Ogólne";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OpismemoEdit);
            this.groupControl1.Controls.Add(this.OpislabelControl);
            this.groupControl1.Controls.Add(this.PowiazaniebuttonEdit);
            this.groupControl1.Controls.Add(this.PowiazanieTypcomboBoxEdit);
            this.groupControl1.Controls.Add(this.PowiazanielabelControl);
            this.groupControl1.Controls.Add(this.KlientbuttonEdit);
            this.groupControl1.Controls.Add(this.KlientlabelControl);
            this.groupControl1.Controls.Add(this.DlaKogoprzekazanoControl);
            this.groupControl1.Controls.Add(this.DlaKogolabelControl);
            this.groupControl1.Controls.Add(this.SprawalookUpEdit);
            this.groupControl1.Controls.Add(this.SprawalabelControl);
            this.groupControl1.Controls.Add(this.PriorytetlookUpEdit);
            this.groupControl1.Controls.Add(this.PriorytetlabelControl);
            this.groupControl1.Controls.Add(this.KategorialookUpEdit);
            this.groupControl1.Controls.Add(this.KategorialabelControl);
            this.groupControl1.Controls.Add(this.StatuscomboBoxEdit);
            this.groupControl1.Controls.Add(this.StatuslabelControl);
            this.groupControl1.Controls.Add(this.CzasDodateEdit);
            this.groupControl1.Controls.Add(this.CzasDolabelControl);
            this.groupControl1.Controls.Add(this.CzasTrwaniatimeSpanEdit);
            this.groupControl1.Controls.Add(this.CzasTrwanialabelControl);
            this.groupControl1.Controls.Add(this.CzasOddateEdit);
            this.groupControl1.Controls.Add(this.CzasOdlabelControl);
            this.groupControl1.Controls.Add(this.TemattextEdit);
            this.groupControl1.Controls.Add(this.TematlabelControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(863, 525);
            this.groupControl1.TabIndex = 0;
            // 
            // OpismemoEdit
            // 
            this.OpismemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OpismemoEdit.Location = new System.Drawing.Point(90, 219);
            this.OpismemoEdit.Name = "OpismemoEdit";
            this.OpismemoEdit.Size = new System.Drawing.Size(760, 294);
            this.OpismemoEdit.TabIndex = 12;
            // 
            // OpislabelControl
            // 
            this.OpislabelControl.Location = new System.Drawing.Point(10, 222);
            this.OpislabelControl.Name = "OpislabelControl";
            this.OpislabelControl.Size = new System.Drawing.Size(21, 13);
            this.OpislabelControl.TabIndex = 19;
            this.OpislabelControl.Text = "Opis";
            // 
            // PowiazaniebuttonEdit
            // 
            this.PowiazaniebuttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PowiazaniebuttonEdit.Location = new System.Drawing.Point(250, 193);
            this.PowiazaniebuttonEdit.Name = "PowiazaniebuttonEdit";
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_edit";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PowiazaniebuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Wybierz", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Wybierz", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Otwórz", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Otwórz", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.PowiazaniebuttonEdit.Properties.ReadOnly = true;
            this.PowiazaniebuttonEdit.Size = new System.Drawing.Size(600, 20);
            this.PowiazaniebuttonEdit.TabIndex = 11;
            this.PowiazaniebuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PowiazaniebuttonEdit_ButtonClick);
            // 
            // PowiazanieTypcomboBoxEdit
            // 
            this.PowiazanieTypcomboBoxEdit.EditValue = "Korespondencja otrzymana";
            this.PowiazanieTypcomboBoxEdit.Location = new System.Drawing.Point(90, 193);
            this.PowiazanieTypcomboBoxEdit.Name = "PowiazanieTypcomboBoxEdit";
            this.PowiazanieTypcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PowiazanieTypcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Korespondencja otrzymana",
            "Korespondencja wysłana"});
            this.PowiazanieTypcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.PowiazanieTypcomboBoxEdit.Size = new System.Drawing.Size(150, 20);
            this.PowiazanieTypcomboBoxEdit.TabIndex = 10;
            // 
            // PowiazanielabelControl
            // 
            this.PowiazanielabelControl.Location = new System.Drawing.Point(10, 196);
            this.PowiazanielabelControl.Name = "PowiazanielabelControl";
            this.PowiazanielabelControl.Size = new System.Drawing.Size(53, 13);
            this.PowiazanielabelControl.TabIndex = 21;
            this.PowiazanielabelControl.Text = "Powiązanie";
            // 
            // KlientbuttonEdit
            // 
            this.KlientbuttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KlientbuttonEdit.Location = new System.Drawing.Point(580, 108);
            this.KlientbuttonEdit.Name = "KlientbuttonEdit";
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KlientbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Wybierz", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Wybierz", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.KlientbuttonEdit.Properties.ReadOnly = true;
            this.KlientbuttonEdit.Size = new System.Drawing.Size(270, 20);
            this.KlientbuttonEdit.TabIndex = 8;
            this.KlientbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KlientbuttonEdit_ButtonClick);
            // 
            // KlientlabelControl
            // 
            this.KlientlabelControl.Location = new System.Drawing.Point(510, 111);
            this.KlientlabelControl.Name = "KlientlabelControl";
            this.KlientlabelControl.Size = new System.Drawing.Size(27, 13);
            this.KlientlabelControl.TabIndex = 20;
            this.KlientlabelControl.Text = "Klient";
            // 
            // DlaKogoprzekazanoControl
            // 
            this.DlaKogoprzekazanoControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DlaKogoprzekazanoControl.Location = new System.Drawing.Point(90, 134);
            this.DlaKogoprzekazanoControl.Name = "DlaKogoprzekazanoControl";
            this.DlaKogoprzekazanoControl.PokazujDzialDokumentu = false;
            this.DlaKogoprzekazanoControl.ReadOnly = false;
            this.DlaKogoprzekazanoControl.Size = new System.Drawing.Size(760, 51);
            this.DlaKogoprzekazanoControl.TabIndex = 9;
            // 
            // DlaKogolabelControl
            // 
            this.DlaKogolabelControl.Location = new System.Drawing.Point(10, 137);
            this.DlaKogolabelControl.Name = "DlaKogolabelControl";
            this.DlaKogolabelControl.Size = new System.Drawing.Size(42, 13);
            this.DlaKogolabelControl.TabIndex = 18;
            this.DlaKogolabelControl.Text = "Dla kogo";
            // 
            // SprawalookUpEdit
            // 
            this.SprawalookUpEdit.Location = new System.Drawing.Point(90, 108);
            this.SprawalookUpEdit.Name = "SprawalookUpEdit";
            this.SprawalookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SprawalookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SprawalookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.SprawalookUpEdit.Properties.NullText = "";
            this.SprawalookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SprawalookUpEdit.Size = new System.Drawing.Size(400, 20);
            this.SprawalookUpEdit.TabIndex = 7;
            // 
            // SprawalabelControl
            // 
            this.SprawalabelControl.Location = new System.Drawing.Point(10, 111);
            this.SprawalabelControl.Name = "SprawalabelControl";
            this.SprawalabelControl.Size = new System.Drawing.Size(35, 13);
            this.SprawalabelControl.TabIndex = 17;
            this.SprawalabelControl.Text = "Sprawa";
            // 
            // PriorytetlookUpEdit
            // 
            this.PriorytetlookUpEdit.Location = new System.Drawing.Point(580, 82);
            this.PriorytetlookUpEdit.Name = "PriorytetlookUpEdit";
            this.PriorytetlookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PriorytetlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriorytetlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.PriorytetlookUpEdit.Properties.NullText = "";
            this.PriorytetlookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PriorytetlookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.PriorytetlookUpEdit.TabIndex = 6;
            // 
            // PriorytetlabelControl
            // 
            this.PriorytetlabelControl.Location = new System.Drawing.Point(510, 85);
            this.PriorytetlabelControl.Name = "PriorytetlabelControl";
            this.PriorytetlabelControl.Size = new System.Drawing.Size(42, 13);
            this.PriorytetlabelControl.TabIndex = 16;
            this.PriorytetlabelControl.Text = "Priorytet";
            // 
            // KategorialookUpEdit
            // 
            this.KategorialookUpEdit.Location = new System.Drawing.Point(340, 82);
            this.KategorialookUpEdit.Name = "KategorialookUpEdit";
            this.KategorialookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KategorialookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KategorialookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.KategorialookUpEdit.Properties.NullText = "";
            this.KategorialookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.KategorialookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.KategorialookUpEdit.TabIndex = 5;
            // 
            // KategorialabelControl
            // 
            this.KategorialabelControl.Location = new System.Drawing.Point(260, 85);
            this.KategorialabelControl.Name = "KategorialabelControl";
            this.KategorialabelControl.Size = new System.Drawing.Size(45, 13);
            this.KategorialabelControl.TabIndex = 15;
            this.KategorialabelControl.Text = "Kategoria";
            // 
            // StatuscomboBoxEdit
            // 
            this.StatuscomboBoxEdit.Location = new System.Drawing.Point(90, 82);
            this.StatuscomboBoxEdit.Name = "StatuscomboBoxEdit";
            this.StatuscomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatuscomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.StatuscomboBoxEdit.Size = new System.Drawing.Size(150, 20);
            this.StatuscomboBoxEdit.TabIndex = 4;
            // 
            // StatuslabelControl
            // 
            this.StatuslabelControl.Location = new System.Drawing.Point(10, 85);
            this.StatuslabelControl.Name = "StatuslabelControl";
            this.StatuslabelControl.Size = new System.Drawing.Size(31, 13);
            this.StatuslabelControl.TabIndex = 14;
            this.StatuslabelControl.Text = "Status";
            // 
            // CzasDodateEdit
            // 
            this.CzasDodateEdit.EditValue = null;
            this.CzasDodateEdit.Location = new System.Drawing.Point(580, 56);
            this.CzasDodateEdit.Name = "CzasDodateEdit";
            this.CzasDodateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CzasDodateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CzasDodateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CzasDodateEdit.Properties.DisplayFormat.FormatString = "g";
            this.CzasDodateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CzasDodateEdit.Properties.EditFormat.FormatString = "g";
            this.CzasDodateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CzasDodateEdit.Properties.Mask.EditMask = "g";
            this.CzasDodateEdit.Size = new System.Drawing.Size(150, 20);
            this.CzasDodateEdit.TabIndex = 3;
            this.CzasDodateEdit.EditValueChanged += new System.EventHandler(this.CzasDodateEdit_EditValueChanged);
            // 
            // CzasDolabelControl
            // 
            this.CzasDolabelControl.Location = new System.Drawing.Point(510, 59);
            this.CzasDolabelControl.Name = "CzasDolabelControl";
            this.CzasDolabelControl.Size = new System.Drawing.Size(39, 13);
            this.CzasDolabelControl.TabIndex = 13;
            this.CzasDolabelControl.Text = "Czas do";
            // 
            // CzasTrwaniatimeSpanEdit
            // 
            this.CzasTrwaniatimeSpanEdit.EditValue = null;
            this.CzasTrwaniatimeSpanEdit.Location = new System.Drawing.Point(340, 56);
            this.CzasTrwaniatimeSpanEdit.Name = "CzasTrwaniatimeSpanEdit";
            this.CzasTrwaniatimeSpanEdit.Properties.AllowEditMilliseconds = false;
            this.CzasTrwaniatimeSpanEdit.Properties.AllowEditSeconds = false;
            this.CzasTrwaniatimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CzasTrwaniatimeSpanEdit.Size = new System.Drawing.Size(150, 20);
            this.CzasTrwaniatimeSpanEdit.TabIndex = 2;
            this.CzasTrwaniatimeSpanEdit.EditValueChanged += new System.EventHandler(this.CzasTrwaniatimeSpanEdit_EditValueChanged);
            // 
            // CzasTrwanialabelControl
            // 
            this.CzasTrwanialabelControl.Location = new System.Drawing.Point(260, 59);
            this.CzasTrwanialabelControl.Name = "CzasTrwanialabelControl";
            this.CzasTrwanialabelControl.Size = new System.Drawing.Size(61, 13);
            this.CzasTrwanialabelControl.TabIndex = 12;
            this.CzasTrwanialabelControl.Text = "Czas trwania";
            // 
            // CzasOddateEdit
            // 
            this.CzasOddateEdit.EditValue = null;
            this.CzasOddateEdit.Location = new System.Drawing.Point(90, 56);
            this.CzasOddateEdit.Name = "CzasOddateEdit";
            this.CzasOddateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CzasOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CzasOddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CzasOddateEdit.Properties.DisplayFormat.FormatString = "g";
            this.CzasOddateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CzasOddateEdit.Properties.EditFormat.FormatString = "g";
            this.CzasOddateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CzasOddateEdit.Properties.Mask.EditMask = "g";
            this.CzasOddateEdit.Size = new System.Drawing.Size(150, 20);
            this.CzasOddateEdit.TabIndex = 1;
            this.CzasOddateEdit.EditValueChanged += new System.EventHandler(this.CzasOddateEdit_EditValueChanged);
            // 
            // CzasOdlabelControl
            // 
            this.CzasOdlabelControl.Location = new System.Drawing.Point(10, 59);
            this.CzasOdlabelControl.Name = "CzasOdlabelControl";
            this.CzasOdlabelControl.Size = new System.Drawing.Size(39, 13);
            this.CzasOdlabelControl.TabIndex = 11;
            this.CzasOdlabelControl.Text = "Czas od";
            // 
            // TemattextEdit
            // 
            this.TemattextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TemattextEdit.Location = new System.Drawing.Point(90, 30);
            this.TemattextEdit.Name = "TemattextEdit";
            this.TemattextEdit.Properties.MaxLength = 250;
            this.TemattextEdit.Size = new System.Drawing.Size(760, 20);
            this.TemattextEdit.TabIndex = 0;
            // 
            // TematlabelControl
            // 
            this.TematlabelControl.Location = new System.Drawing.Point(10, 33);
            this.TematlabelControl.Name = "TematlabelControl";
            this.TematlabelControl.Size = new System.Drawing.Size(30, 13);
            this.TematlabelControl.TabIndex = 10;
            this.TematlabelControl.Text = "Temat";
            // 
            // HistoriaxtraTabPage
            // 
            this.HistoriaxtraTabPage.Controls.Add(this.HistoriagroupControl);
            this.HistoriaxtraTabPage.Name = "HistoriaxtraTabPage";
            this.HistoriaxtraTabPage.Size = new System.Drawing.Size(863, 525);
            this.HistoriaxtraTabPage.Text = "Historia";
            // 
            // HistoriagroupControl
            // 
            this.HistoriagroupControl.Controls.Add(this.ZmianygridControl);
            this.HistoriagroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoriagroupControl.Location = new System.Drawing.Point(0, 0);
            this.HistoriagroupControl.Name = "HistoriagroupControl";
            this.HistoriagroupControl.Size = new System.Drawing.Size(863, 525);
            this.HistoriagroupControl.TabIndex = 0;
            this.HistoriagroupControl.Text = "Zmiany w zadaniu";
            // 
            // ZmianygridControl
            // 
            this.ZmianygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZmianygridControl.Location = new System.Drawing.Point(2, 23);
            this.ZmianygridControl.MainView = this.ZmianygridView;
            this.ZmianygridControl.Name = "ZmianygridControl";
            this.ZmianygridControl.Size = new System.Drawing.Size(859, 500);
            this.ZmianygridControl.TabIndex = 0;
            this.ZmianygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZmianygridView});
            // 
            // ZmianygridView
            // 
            this.ZmianygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DatagridColumn,
            this.OperatorgridColumn,
            this.TypgridColumn,
            this.InfogridColumn});
            this.ZmianygridView.GridControl = this.ZmianygridControl;
            this.ZmianygridView.Name = "ZmianygridView";
            this.ZmianygridView.OptionsBehavior.Editable = false;
            this.ZmianygridView.OptionsView.ShowGroupPanel = false;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.DisplayFormat.FormatString = "g";
            this.DatagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 0;
            this.DatagridColumn.Width = 135;
            // 
            // OperatorgridColumn
            // 
            this.OperatorgridColumn.Caption = "Operator";
            this.OperatorgridColumn.FieldName = "OperatorNazwa";
            this.OperatorgridColumn.Name = "OperatorgridColumn";
            this.OperatorgridColumn.Visible = true;
            this.OperatorgridColumn.VisibleIndex = 1;
            this.OperatorgridColumn.Width = 120;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            this.TypgridColumn.Visible = true;
            this.TypgridColumn.VisibleIndex = 2;
            this.TypgridColumn.Width = 100;
            // 
            // InfogridColumn
            // 
            this.InfogridColumn.Caption = "Info";
            this.InfogridColumn.FieldName = "Info";
            this.InfogridColumn.Name = "InfogridColumn";
            this.InfogridColumn.Visible = true;
            this.InfogridColumn.VisibleIndex = 3;
            this.InfogridColumn.Width = 400;
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(712, 6);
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
            this.AnulujsimpleButton.Location = new System.Drawing.Point(793, 6);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // NotatkixtraTabPage
            // 
            this.NotatkixtraTabPage.Controls.Add(this.notatkiControl);
            this.NotatkixtraTabPage.Name = "NotatkixtraTabPage";
            this.NotatkixtraTabPage.Size = new System.Drawing.Size(863, 525);
            this.NotatkixtraTabPage.Text = "Notatki";
            // 
            // notatkiControl
            // 
            this.notatkiControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notatkiControl.Location = new System.Drawing.Point(0, 0);
            this.notatkiControl.Name = "notatkiControl";
            this.notatkiControl.Size = new System.Drawing.Size(863, 525);
            this.notatkiControl.TabIndex = 0;
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(863, 525);
            this.ZalacznikixtraTabPage.Text = "Załączniki";
            // 
            // PowiadomEmailemcheckEdit
            // 
            this.PowiadomEmailemcheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PowiadomEmailemcheckEdit.Location = new System.Drawing.Point(576, 8);
            this.PowiadomEmailemcheckEdit.Name = "PowiadomEmailemcheckEdit";
            this.PowiadomEmailemcheckEdit.Properties.Caption = "Powiadom e-mailem";
            this.PowiadomEmailemcheckEdit.Size = new System.Drawing.Size(130, 20);
            this.PowiadomEmailemcheckEdit.TabIndex = 3;
            // 
            // ZadanieFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 565);
            this.Controls.Add(this.PowiadomEmailemcheckEdit);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ZadanieFRM";
            this.Text = "Zadanie";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgolnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpismemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawalookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorytetlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategorialookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatuscomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasDodateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasDodateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasTrwaniatimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasOddateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemattextEdit.Properties)).EndInit();
            this.HistoriaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagroupControl)).EndInit();
            this.HistoriagroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KlientbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazanieTypcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazaniebuttonEdit.Properties)).EndInit();
            this.NotatkixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PowiadomEmailemcheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgolnextraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit OpismemoEdit;
        private DevExpress.XtraEditors.LabelControl OpislabelControl;
        private Base.PrzekazanoControl DlaKogoprzekazanoControl;
        private DevExpress.XtraEditors.LabelControl DlaKogolabelControl;
        private DevExpress.XtraEditors.LookUpEdit SprawalookUpEdit;
        private DevExpress.XtraEditors.LabelControl SprawalabelControl;
        private DevExpress.XtraEditors.LookUpEdit PriorytetlookUpEdit;
        private DevExpress.XtraEditors.LabelControl PriorytetlabelControl;
        private DevExpress.XtraEditors.LookUpEdit KategorialookUpEdit;
        private DevExpress.XtraEditors.LabelControl KategorialabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit StatuscomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl StatuslabelControl;
        private DevExpress.XtraEditors.DateEdit CzasDodateEdit;
        private DevExpress.XtraEditors.LabelControl CzasDolabelControl;
        private DevExpress.XtraEditors.TimeSpanEdit CzasTrwaniatimeSpanEdit;
        private DevExpress.XtraEditors.LabelControl CzasTrwanialabelControl;
        private DevExpress.XtraEditors.DateEdit CzasOddateEdit;
        private DevExpress.XtraEditors.LabelControl CzasOdlabelControl;
        private DevExpress.XtraEditors.TextEdit TemattextEdit;
        private DevExpress.XtraEditors.LabelControl TematlabelControl;
        private DevExpress.XtraTab.XtraTabPage HistoriaxtraTabPage;
        private DevExpress.XtraEditors.GroupControl HistoriagroupControl;
        private DevExpress.XtraGrid.GridControl ZmianygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ZmianygridView;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OperatorgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn InfogridColumn;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.ButtonEdit KlientbuttonEdit;
        private DevExpress.XtraEditors.LabelControl KlientlabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit PowiazanieTypcomboBoxEdit;
        private DevExpress.XtraEditors.ButtonEdit PowiazaniebuttonEdit;
        private DevExpress.XtraEditors.LabelControl PowiazanielabelControl;
        private DevExpress.XtraTab.XtraTabPage NotatkixtraTabPage;
        private Base.NotatkiControl notatkiControl;
        private DevExpress.XtraTab.XtraTabPage ZalacznikixtraTabPage;
        private DevExpress.XtraEditors.CheckEdit PowiadomEmailemcheckEdit;
    }
}

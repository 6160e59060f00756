namespace Sekretariat.Delegacje
{
    partial class DelegacjaFRM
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DelegacjaFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgólnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.StatuslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.StatuslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DnispinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.WcelutextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.KrajDocelowylookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.SrodekTransportulookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DotyczylabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PlanowaneZakdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PlanowaneRozdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DatadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.Data = new DevExpress.XtraEditors.LabelControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PracownikmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.KontrahentkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NumerspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NumerlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LpRejestrulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgólnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatuslookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DnispinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WcelutextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrajDocelowylookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SrodekTransportulookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowaneZakdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowaneZakdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowaneRozdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowaneRozdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownikmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgólnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(856, 541);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgólnextraTabPage,
            this.ZalacznikixtraTabPage});
            // 
            // OgólnextraTabPage
            // 
            this.OgólnextraTabPage.Controls.Add(this.groupControl1);
            this.OgólnextraTabPage.Name = "OgólnextraTabPage";
            this.OgólnextraTabPage.Size = new System.Drawing.Size(854, 516);
            this.OgólnextraTabPage.Text = "Ogólne";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.StatuslookUpEdit);
            this.groupControl1.Controls.Add(this.StatuslabelControl);
            this.groupControl1.Controls.Add(this.DnispinEdit);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.WcelutextEdit);
            this.groupControl1.Controls.Add(this.DotextEdit);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.KrajDocelowylookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.SrodekTransportulookUpEdit);
            this.groupControl1.Controls.Add(this.DotyczylabelControl);
            this.groupControl1.Controls.Add(this.PlanowaneZakdateEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.PlanowaneRozdateEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.DatadateEdit);
            this.groupControl1.Controls.Add(this.Data);
            this.groupControl1.Controls.Add(this.MenuKontrahentbuttonEdit);
            this.groupControl1.Controls.Add(this.PracownikmemoEdit);
            this.groupControl1.Controls.Add(this.KontrahentkalabelControl);
            this.groupControl1.Controls.Add(this.NumerspinEdit);
            this.groupControl1.Controls.Add(this.NumerlabelControl);
            this.groupControl1.Controls.Add(this.LPtextEdit);
            this.groupControl1.Controls.Add(this.LpRejestrulabelControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(854, 516);
            this.groupControl1.TabIndex = 0;
            // 
            // StatuslookUpEdit
            // 
            this.StatuslookUpEdit.Location = new System.Drawing.Point(515, 133);
            this.StatuslookUpEdit.Name = "StatuslookUpEdit";
            this.StatuslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatuslookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.StatuslookUpEdit.Properties.NullText = "";
            this.StatuslookUpEdit.Size = new System.Drawing.Size(113, 20);
            this.StatuslookUpEdit.TabIndex = 65;
            // 
            // StatuslabelControl
            // 
            this.StatuslabelControl.Location = new System.Drawing.Point(478, 136);
            this.StatuslabelControl.Name = "StatuslabelControl";
            this.StatuslabelControl.Size = new System.Drawing.Size(31, 13);
            this.StatuslabelControl.TabIndex = 64;
            this.StatuslabelControl.Text = "Status";
            // 
            // DnispinEdit
            // 
            this.DnispinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DnispinEdit.Location = new System.Drawing.Point(515, 107);
            this.DnispinEdit.Name = "DnispinEdit";
            this.DnispinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DnispinEdit.Properties.ReadOnly = true;
            this.DnispinEdit.Size = new System.Drawing.Size(113, 20);
            this.DnispinEdit.TabIndex = 62;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(470, 107);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(39, 13);
            this.labelControl6.TabIndex = 58;
            this.labelControl6.Text = "Ilość dni";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(62, 198);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Text = "W celu";
            // 
            // WcelutextEdit
            // 
            this.WcelutextEdit.Location = new System.Drawing.Point(100, 198);
            this.WcelutextEdit.Name = "WcelutextEdit";
            this.WcelutextEdit.Properties.MaxLength = 50;
            this.WcelutextEdit.Size = new System.Drawing.Size(224, 20);
            this.WcelutextEdit.TabIndex = 6;
            // 
            // DotextEdit
            // 
            this.DotextEdit.Location = new System.Drawing.Point(100, 172);
            this.DotextEdit.Name = "DotextEdit";
            this.DotextEdit.Properties.MaxLength = 50;
            this.DotextEdit.Size = new System.Drawing.Size(224, 20);
            this.DotextEdit.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(79, 172);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(13, 13);
            this.labelControl4.TabIndex = 54;
            this.labelControl4.Text = "Do";
            // 
            // KrajDocelowylookUpEdit
            // 
            this.KrajDocelowylookUpEdit.Location = new System.Drawing.Point(100, 146);
            this.KrajDocelowylookUpEdit.Name = "KrajDocelowylookUpEdit";
            this.KrajDocelowylookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KrajDocelowylookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.KrajDocelowylookUpEdit.Properties.NullText = "";
            this.KrajDocelowylookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.KrajDocelowylookUpEdit.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 146);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 52;
            this.labelControl3.Text = "Kraj docelowy";
            // 
            // SrodekTransportulookUpEdit
            // 
            this.SrodekTransportulookUpEdit.Location = new System.Drawing.Point(100, 120);
            this.SrodekTransportulookUpEdit.Name = "SrodekTransportulookUpEdit";
            this.SrodekTransportulookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SrodekTransportulookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.SrodekTransportulookUpEdit.Properties.NullText = "";
            this.SrodekTransportulookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.SrodekTransportulookUpEdit.TabIndex = 3;
            // 
            // DotyczylabelControl
            // 
            this.DotyczylabelControl.Location = new System.Drawing.Point(7, 120);
            this.DotyczylabelControl.Name = "DotyczylabelControl";
            this.DotyczylabelControl.Size = new System.Drawing.Size(87, 13);
            this.DotyczylabelControl.TabIndex = 50;
            this.DotyczylabelControl.Text = "Środek transportu";
            // 
            // PlanowaneZakdateEdit
            // 
            this.PlanowaneZakdateEdit.EditValue = null;
            this.PlanowaneZakdateEdit.Location = new System.Drawing.Point(515, 78);
            this.PlanowaneZakdateEdit.Name = "PlanowaneZakdateEdit";
            this.PlanowaneZakdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PlanowaneZakdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PlanowaneZakdateEdit.Properties.DisplayFormat.FormatString = "g";
            this.PlanowaneZakdateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PlanowaneZakdateEdit.Properties.EditFormat.FormatString = "g";
            this.PlanowaneZakdateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PlanowaneZakdateEdit.Properties.Mask.EditMask = "g";
            this.PlanowaneZakdateEdit.Size = new System.Drawing.Size(113, 20);
            this.PlanowaneZakdateEdit.TabIndex = 2;
            this.PlanowaneZakdateEdit.EditValueChanged += new System.EventHandler(this.PlanowaneZakdateEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(398, 78);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(113, 13);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "Planowane zakończenie";
            // 
            // PlanowaneRozdateEdit
            // 
            this.PlanowaneRozdateEdit.EditValue = null;
            this.PlanowaneRozdateEdit.Location = new System.Drawing.Point(515, 52);
            this.PlanowaneRozdateEdit.Name = "PlanowaneRozdateEdit";
            this.PlanowaneRozdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PlanowaneRozdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PlanowaneRozdateEdit.Properties.DisplayFormat.FormatString = "g";
            this.PlanowaneRozdateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PlanowaneRozdateEdit.Properties.EditFormat.FormatString = "g";
            this.PlanowaneRozdateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PlanowaneRozdateEdit.Properties.Mask.EditMask = "g";
            this.PlanowaneRozdateEdit.Size = new System.Drawing.Size(113, 20);
            this.PlanowaneRozdateEdit.TabIndex = 1;
            this.PlanowaneRozdateEdit.EditValueChanged += new System.EventHandler(this.PlanowaneRozdateEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(398, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 13);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "Planowane rozpoczęcie";
            // 
            // DatadateEdit
            // 
            this.DatadateEdit.EditValue = null;
            this.DatadateEdit.Location = new System.Drawing.Point(515, 26);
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
            this.Data.Location = new System.Drawing.Point(486, 26);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(23, 13);
            this.Data.TabIndex = 44;
            this.Data.Text = "Data";
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(330, 51);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj ", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(27, 24);
            this.MenuKontrahentbuttonEdit.TabIndex = 43;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // PracownikmemoEdit
            // 
            this.PracownikmemoEdit.Location = new System.Drawing.Point(100, 52);
            this.PracownikmemoEdit.Name = "PracownikmemoEdit";
            this.PracownikmemoEdit.Properties.MaxLength = 240;
            this.PracownikmemoEdit.Properties.ReadOnly = true;
            this.PracownikmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PracownikmemoEdit.Size = new System.Drawing.Size(224, 62);
            this.PracownikmemoEdit.TabIndex = 10;
            // 
            // KontrahentkalabelControl
            // 
            this.KontrahentkalabelControl.Location = new System.Drawing.Point(46, 48);
            this.KontrahentkalabelControl.Name = "KontrahentkalabelControl";
            this.KontrahentkalabelControl.Size = new System.Drawing.Size(48, 13);
            this.KontrahentkalabelControl.TabIndex = 41;
            this.KontrahentkalabelControl.Text = "Pracownik";
            // 
            // NumerspinEdit
            // 
            this.NumerspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumerspinEdit.Location = new System.Drawing.Point(320, 26);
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
            this.NumerlabelControl.Location = new System.Drawing.Point(283, 26);
            this.NumerlabelControl.Name = "NumerlabelControl";
            this.NumerlabelControl.Size = new System.Drawing.Size(31, 13);
            this.NumerlabelControl.TabIndex = 39;
            this.NumerlabelControl.Text = "Numer";
            this.NumerlabelControl.Visible = false;
            // 
            // LPtextEdit
            // 
            this.LPtextEdit.Location = new System.Drawing.Point(100, 26);
            this.LPtextEdit.Name = "LPtextEdit";
            this.LPtextEdit.Properties.ReadOnly = true;
            this.LPtextEdit.Size = new System.Drawing.Size(161, 20);
            this.LPtextEdit.TabIndex = 9;
            // 
            // LpRejestrulabelControl
            // 
            this.LpRejestrulabelControl.Location = new System.Drawing.Point(79, 26);
            this.LpRejestrulabelControl.Name = "LpRejestrulabelControl";
            this.LpRejestrulabelControl.Size = new System.Drawing.Size(15, 13);
            this.LpRejestrulabelControl.TabIndex = 37;
            this.LpRejestrulabelControl.Text = "Lp.";
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(854, 516);
            this.ZalacznikixtraTabPage.Text = "Załączniki";
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(699, 6);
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
            this.AnulujsimpleButton.Location = new System.Drawing.Point(780, 6);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // DelegacjaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 565);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DelegacjaFRM.IconOptions.Icon")));
            this.Name = "DelegacjaFRM";
            this.Text = "Delegacja";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgólnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatuslookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DnispinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WcelutextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrajDocelowylookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SrodekTransportulookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowaneZakdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowaneZakdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowaneRozdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowaneRozdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownikmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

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
        private DevExpress.XtraEditors.MemoEdit PracownikmemoEdit;
        private DevExpress.XtraEditors.LabelControl KontrahentkalabelControl;
        private DevExpress.XtraEditors.DateEdit PlanowaneZakdateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit PlanowaneRozdateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit DatadateEdit;
        private DevExpress.XtraEditors.LabelControl Data;
        private DevExpress.XtraEditors.LookUpEdit KrajDocelowylookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit SrodekTransportulookUpEdit;
        private DevExpress.XtraEditors.LabelControl DotyczylabelControl;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit WcelutextEdit;
        private DevExpress.XtraEditors.TextEdit DotextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit DnispinEdit;
        private DevExpress.XtraTab.XtraTabPage ZalacznikixtraTabPage;
        private DevExpress.XtraEditors.LabelControl StatuslabelControl;
        private DevExpress.XtraEditors.LookUpEdit StatuslookUpEdit;
    }
}

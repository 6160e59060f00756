namespace Sekretariat.ISO
{
    partial class ElementFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElementFRM));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ToolTiptextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.PracownicygridControl = new DevExpress.XtraGrid.GridControl();
            this.ElementPracownicygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.KasabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SubNazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgolnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.WygladxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.KolorElementucolorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.KolorObramowaniacolorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.WielkoscPrcspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.KolorPrccolorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.CzcionkaPracownikowfontEdit = new DevExpress.XtraEditors.FontEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.WielkoscNagspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.KolorNagcolorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.CzcionkaNagfontEdit = new DevExpress.XtraEditors.FontEdit();
            this.DokumentyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.DokumentygridControl = new DevExpress.XtraGrid.GridControl();
            this.ElementyDokumentygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KodgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WersjagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWydaniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PowiazaniebuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.ElementyZalacznikigridControl = new DevExpress.XtraGrid.GridControl();
            this.ZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZalacznikibuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolTiptextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementPracownicygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasabuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubNazwatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgolnextraTabPage.SuspendLayout();
            this.WygladxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KolorElementucolorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolorObramowaniacolorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WielkoscPrcspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolorPrccolorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzcionkaPracownikowfontEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WielkoscNagspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolorNagcolorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzcionkaNagfontEdit.Properties)).BeginInit();
            this.DokumentyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementyDokumentygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazaniebuttonEdit.Properties)).BeginInit();
            this.ZalacznikixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElementyZalacznikigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikibuttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ToolTiptextEdit);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.SubNazwatextEdit);
            this.groupControl1.Controls.Add(this.NazwatextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(633, 368);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Element schematu";
            // 
            // ToolTiptextEdit
            // 
            this.ToolTiptextEdit.Location = new System.Drawing.Point(72, 90);
            this.ToolTiptextEdit.Name = "ToolTiptextEdit";
            this.ToolTiptextEdit.Properties.MaxLength = 200;
            this.ToolTiptextEdit.Size = new System.Drawing.Size(427, 20);
            this.ToolTiptextEdit.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(28, 93);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(35, 13);
            this.labelControl11.TabIndex = 61;
            this.labelControl11.Text = "Tool tip";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.PracownicygridControl);
            this.groupControl2.Controls.Add(this.KasabuttonEdit);
            this.groupControl2.Location = new System.Drawing.Point(5, 117);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(623, 246);
            this.groupControl2.TabIndex = 60;
            this.groupControl2.Text = "Pracownicy";
            // 
            // PracownicygridControl
            // 
            this.PracownicygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PracownicygridControl.Location = new System.Drawing.Point(5, 53);
            this.PracownicygridControl.MainView = this.ElementPracownicygridView;
            this.PracownicygridControl.Name = "PracownicygridControl";
            this.PracownicygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.PracownicygridControl.Size = new System.Drawing.Size(611, 188);
            this.PracownicygridControl.TabIndex = 0;
            this.PracownicygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ElementPracownicygridView});
            // 
            // ElementPracownicygridView
            // 
            this.ElementPracownicygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.ElementPracownicygridView.GridControl = this.PracownicygridControl;
            this.ElementPracownicygridView.Name = "ElementPracownicygridView";
            this.ElementPracownicygridView.OptionsView.ShowDetailButtons = false;
            this.ElementPracownicygridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Pracownik";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 40;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // KasabuttonEdit
            // 
            this.KasabuttonEdit.EditValue = "";
            this.KasabuttonEdit.Location = new System.Drawing.Point(7, 25);
            this.KasabuttonEdit.Name = "KasabuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KasabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Dodaj", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, " Usuń", null, null)});
            this.KasabuttonEdit.Properties.ReadOnly = true;
            this.KasabuttonEdit.Size = new System.Drawing.Size(51, 22);
            this.KasabuttonEdit.TabIndex = 59;
            this.KasabuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KasabuttonEdit_ButtonClick);
            // 
            // SubNazwatextEdit
            // 
            this.SubNazwatextEdit.Location = new System.Drawing.Point(72, 64);
            this.SubNazwatextEdit.Name = "SubNazwatextEdit";
            this.SubNazwatextEdit.Properties.MaxLength = 200;
            this.SubNazwatextEdit.Size = new System.Drawing.Size(427, 20);
            this.SubNazwatextEdit.TabIndex = 1;
            // 
            // NazwatextEdit
            // 
            this.NazwatextEdit.Location = new System.Drawing.Point(72, 38);
            this.NazwatextEdit.Name = "NazwatextEdit";
            this.NazwatextEdit.Properties.MaxLength = 200;
            this.NazwatextEdit.Size = new System.Drawing.Size(427, 20);
            this.NazwatextEdit.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Sub nazwa";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nazwa";
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(562, 4);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 3;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(481, 4);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 2;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 8);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgolnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(639, 394);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgolnextraTabPage,
            this.WygladxtraTabPage,
            this.DokumentyxtraTabPage,
            this.ZalacznikixtraTabPage});
            // 
            // OgolnextraTabPage
            // 
            this.OgolnextraTabPage.Controls.Add(this.groupControl1);
            this.OgolnextraTabPage.Name = "OgolnextraTabPage";
            this.OgolnextraTabPage.Size = new System.Drawing.Size(633, 368);
            this.OgolnextraTabPage.Text = "Ogólne";
            // 
            // WygladxtraTabPage
            // 
            this.WygladxtraTabPage.Controls.Add(this.groupControl4);
            this.WygladxtraTabPage.Controls.Add(this.groupControl3);
            this.WygladxtraTabPage.Name = "WygladxtraTabPage";
            this.WygladxtraTabPage.Size = new System.Drawing.Size(633, 368);
            this.WygladxtraTabPage.Text = "Wygląd";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.KolorElementucolorEdit);
            this.groupControl4.Controls.Add(this.KolorObramowaniacolorEdit);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Location = new System.Drawing.Point(6, 128);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(623, 100);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Kolory";
            // 
            // KolorElementucolorEdit
            // 
            this.KolorElementucolorEdit.EditValue = System.Drawing.Color.Silver;
            this.KolorElementucolorEdit.Location = new System.Drawing.Point(98, 36);
            this.KolorElementucolorEdit.Name = "KolorElementucolorEdit";
            this.KolorElementucolorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KolorElementucolorEdit.Size = new System.Drawing.Size(121, 20);
            this.KolorElementucolorEdit.TabIndex = 3;
            // 
            // KolorObramowaniacolorEdit
            // 
            this.KolorObramowaniacolorEdit.EditValue = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.KolorObramowaniacolorEdit.Location = new System.Drawing.Point(322, 36);
            this.KolorObramowaniacolorEdit.Name = "KolorObramowaniacolorEdit";
            this.KolorObramowaniacolorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KolorObramowaniacolorEdit.Size = new System.Drawing.Size(120, 20);
            this.KolorObramowaniacolorEdit.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(225, 39);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(91, 13);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Kolor obramowania";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(71, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Kolor elementu";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.WielkoscPrcspinEdit);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.KolorPrccolorEdit);
            this.groupControl3.Controls.Add(this.CzcionkaPracownikowfontEdit);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.WielkoscNagspinEdit);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.KolorNagcolorEdit);
            this.groupControl3.Controls.Add(this.CzcionkaNagfontEdit);
            this.groupControl3.Location = new System.Drawing.Point(6, 15);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(623, 107);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Czcionki";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(364, 70);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Kolor";
            // 
            // WielkoscPrcspinEdit
            // 
            this.WielkoscPrcspinEdit.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.WielkoscPrcspinEdit.Location = new System.Drawing.Point(286, 67);
            this.WielkoscPrcspinEdit.Name = "WielkoscPrcspinEdit";
            this.WielkoscPrcspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WielkoscPrcspinEdit.Size = new System.Drawing.Size(72, 20);
            this.WielkoscPrcspinEdit.TabIndex = 10;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(239, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Wielkość";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(107, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Czcionka pracowników";
            // 
            // KolorPrccolorEdit
            // 
            this.KolorPrccolorEdit.EditValue = System.Drawing.Color.Black;
            this.KolorPrccolorEdit.Location = new System.Drawing.Point(394, 67);
            this.KolorPrccolorEdit.Name = "KolorPrccolorEdit";
            this.KolorPrccolorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KolorPrccolorEdit.Size = new System.Drawing.Size(100, 20);
            this.KolorPrccolorEdit.TabIndex = 7;
            // 
            // CzcionkaPracownikowfontEdit
            // 
            this.CzcionkaPracownikowfontEdit.EditValue = "Tahoma";
            this.CzcionkaPracownikowfontEdit.Location = new System.Drawing.Point(128, 67);
            this.CzcionkaPracownikowfontEdit.Name = "CzcionkaPracownikowfontEdit";
            this.CzcionkaPracownikowfontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CzcionkaPracownikowfontEdit.Size = new System.Drawing.Size(100, 20);
            this.CzcionkaPracownikowfontEdit.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(364, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Kolor";
            // 
            // WielkoscNagspinEdit
            // 
            this.WielkoscNagspinEdit.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.WielkoscNagspinEdit.Location = new System.Drawing.Point(286, 36);
            this.WielkoscNagspinEdit.Name = "WielkoscNagspinEdit";
            this.WielkoscNagspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WielkoscNagspinEdit.Size = new System.Drawing.Size(72, 20);
            this.WielkoscNagspinEdit.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(239, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Wielkość";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(91, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Czcionka nagłowka";
            // 
            // KolorNagcolorEdit
            // 
            this.KolorNagcolorEdit.EditValue = System.Drawing.Color.Black;
            this.KolorNagcolorEdit.Location = new System.Drawing.Point(394, 36);
            this.KolorNagcolorEdit.Name = "KolorNagcolorEdit";
            this.KolorNagcolorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KolorNagcolorEdit.Size = new System.Drawing.Size(100, 20);
            this.KolorNagcolorEdit.TabIndex = 1;
            // 
            // CzcionkaNagfontEdit
            // 
            this.CzcionkaNagfontEdit.EditValue = "Tahoma";
            this.CzcionkaNagfontEdit.Location = new System.Drawing.Point(127, 36);
            this.CzcionkaNagfontEdit.Name = "CzcionkaNagfontEdit";
            this.CzcionkaNagfontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CzcionkaNagfontEdit.Size = new System.Drawing.Size(100, 20);
            this.CzcionkaNagfontEdit.TabIndex = 0;
            // 
            // DokumentyxtraTabPage
            // 
            this.DokumentyxtraTabPage.Controls.Add(this.groupControl5);
            this.DokumentyxtraTabPage.Name = "DokumentyxtraTabPage";
            this.DokumentyxtraTabPage.Size = new System.Drawing.Size(633, 368);
            this.DokumentyxtraTabPage.Text = "Dokumenty";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.DokumentygridControl);
            this.groupControl5.Controls.Add(this.PowiazaniebuttonEdit);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(0, 0);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(633, 368);
            this.groupControl5.TabIndex = 40;
            this.groupControl5.Text = "Lista dokumentów";
            // 
            // DokumentygridControl
            // 
            this.DokumentygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DokumentygridControl.Location = new System.Drawing.Point(6, 53);
            this.DokumentygridControl.MainView = this.ElementyDokumentygridView;
            this.DokumentygridControl.Name = "DokumentygridControl";
            this.DokumentygridControl.Size = new System.Drawing.Size(622, 310);
            this.DokumentygridControl.TabIndex = 40;
            this.DokumentygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ElementyDokumentygridView});
            // 
            // ElementyDokumentygridView
            // 
            this.ElementyDokumentygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KodgridColumn,
            this.NazwagridColumn,
            this.WersjagridColumn,
            this.RodzajgridColumn,
            this.DataWydaniagridColumn});
            this.ElementyDokumentygridView.GridControl = this.DokumentygridControl;
            this.ElementyDokumentygridView.Name = "ElementyDokumentygridView";
            this.ElementyDokumentygridView.OptionsDetail.EnableMasterViewMode = false;
            this.ElementyDokumentygridView.OptionsDetail.ShowDetailTabs = false;
            this.ElementyDokumentygridView.OptionsView.ShowAutoFilterRow = true;
            this.ElementyDokumentygridView.OptionsView.ShowDetailButtons = false;
            this.ElementyDokumentygridView.OptionsView.ShowGroupPanel = false;
            // 
            // KodgridColumn
            // 
            this.KodgridColumn.Caption = "Kod";
            this.KodgridColumn.FieldName = "Kod";
            this.KodgridColumn.Name = "KodgridColumn";
            this.KodgridColumn.OptionsColumn.AllowEdit = false;
            this.KodgridColumn.Visible = true;
            this.KodgridColumn.VisibleIndex = 0;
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
            // WersjagridColumn
            // 
            this.WersjagridColumn.Caption = "Wersja";
            this.WersjagridColumn.FieldName = "Wersja";
            this.WersjagridColumn.Name = "WersjagridColumn";
            this.WersjagridColumn.OptionsColumn.AllowEdit = false;
            this.WersjagridColumn.Visible = true;
            this.WersjagridColumn.VisibleIndex = 2;
            // 
            // RodzajgridColumn
            // 
            this.RodzajgridColumn.Caption = "Rodzaj";
            this.RodzajgridColumn.FieldName = "RodzajStr";
            this.RodzajgridColumn.Name = "RodzajgridColumn";
            this.RodzajgridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajgridColumn.Visible = true;
            this.RodzajgridColumn.VisibleIndex = 3;
            // 
            // DataWydaniagridColumn
            // 
            this.DataWydaniagridColumn.Caption = "Data wydania";
            this.DataWydaniagridColumn.FieldName = "DataWydania";
            this.DataWydaniagridColumn.Name = "DataWydaniagridColumn";
            this.DataWydaniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataWydaniagridColumn.Visible = true;
            this.DataWydaniagridColumn.VisibleIndex = 4;
            // 
            // PowiazaniebuttonEdit
            // 
            this.PowiazaniebuttonEdit.EditValue = "";
            this.PowiazaniebuttonEdit.Location = new System.Drawing.Point(6, 26);
            this.PowiazaniebuttonEdit.Name = "PowiazaniebuttonEdit";
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.EnableTransparency = false;
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_zoom";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PowiazaniebuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Dodaj", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Edycja", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "Usuń", null, null)});
            this.PowiazaniebuttonEdit.Properties.ReadOnly = true;
            this.PowiazaniebuttonEdit.Size = new System.Drawing.Size(78, 22);
            this.PowiazaniebuttonEdit.TabIndex = 39;
            this.PowiazaniebuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PowiazaniebuttonEdit_ButtonClick);
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Controls.Add(this.groupControl6);
            this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(633, 368);
            this.ZalacznikixtraTabPage.Text = "Załączniki";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.ElementyZalacznikigridControl);
            this.groupControl6.Controls.Add(this.ZalacznikibuttonEdit);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Location = new System.Drawing.Point(0, 0);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(633, 368);
            this.groupControl6.TabIndex = 0;
            this.groupControl6.Text = "Lista załączników";
            // 
            // ElementyZalacznikigridControl
            // 
            this.ElementyZalacznikigridControl.Location = new System.Drawing.Point(8, 50);
            this.ElementyZalacznikigridControl.MainView = this.ZalacznikigridView;
            this.ElementyZalacznikigridControl.Name = "ElementyZalacznikigridControl";
            this.ElementyZalacznikigridControl.Size = new System.Drawing.Size(619, 310);
            this.ElementyZalacznikigridControl.TabIndex = 35;
            this.ElementyZalacznikigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZalacznikigridView});
            // 
            // ZalacznikigridView
            // 
            this.ZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.ZalacznikigridView.GridControl = this.ElementyZalacznikigridControl;
            this.ZalacznikigridView.Name = "ZalacznikigridView";
            this.ZalacznikigridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nazwa";
            this.gridColumn4.FieldName = "Nazwa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // ZalacznikibuttonEdit
            // 
            this.ZalacznikibuttonEdit.EditValue = "";
            this.ZalacznikibuttonEdit.Location = new System.Drawing.Point(8, 25);
            this.ZalacznikibuttonEdit.Name = "ZalacznikibuttonEdit";
            editorButtonImageOptions6.EnableTransparency = false;
            editorButtonImageOptions6.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions7.EnableTransparency = false;
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions8.EnableTransparency = false;
            editorButtonImageOptions8.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions9.EnableTransparency = false;
            editorButtonImageOptions9.ImageUri.Uri = "icon%20builder/weather_lightning";
            editorButtonImageOptions9.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZalacznikibuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "DodajD", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "Dodaj załącznik na dysku", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "Dodaj załącznik SQL", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, " Usuń", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Uruchom", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "Uruchom", null, null)});
            this.ZalacznikibuttonEdit.Properties.ReadOnly = true;
            this.ZalacznikibuttonEdit.Size = new System.Drawing.Size(99, 22);
            this.ZalacznikibuttonEdit.TabIndex = 34;
            this.ZalacznikibuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ZalacznikibuttonEdit_ButtonClick);
            // 
            // ElementFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 404);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ElementFRM";
            this.Text = "Element";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolTiptextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementPracownicygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasabuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubNazwatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgolnextraTabPage.ResumeLayout(false);
            this.WygladxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KolorElementucolorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolorObramowaniacolorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WielkoscPrcspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolorPrccolorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzcionkaPracownikowfontEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WielkoscNagspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolorNagcolorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzcionkaNagfontEdit.Properties)).EndInit();
            this.DokumentyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementyDokumentygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazaniebuttonEdit.Properties)).EndInit();
            this.ZalacznikixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ElementyZalacznikigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikibuttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit SubNazwatextEdit;
        private DevExpress.XtraEditors.TextEdit NazwatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit KasabuttonEdit;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl PracownicygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ElementPracownicygridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgolnextraTabPage;
        private DevExpress.XtraTab.XtraTabPage WygladxtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ColorEdit KolorNagcolorEdit;
        private DevExpress.XtraEditors.FontEdit CzcionkaNagfontEdit;
        private DevExpress.XtraEditors.SpinEdit WielkoscNagspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.ColorEdit KolorElementucolorEdit;
        private DevExpress.XtraEditors.ColorEdit KolorObramowaniacolorEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit WielkoscPrcspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ColorEdit KolorPrccolorEdit;
        private DevExpress.XtraEditors.FontEdit CzcionkaPracownikowfontEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ToolTiptextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTab.XtraTabPage DokumentyxtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ButtonEdit PowiazaniebuttonEdit;
        private DevExpress.XtraGrid.GridControl DokumentygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ElementyDokumentygridView;
        private DevExpress.XtraGrid.Columns.GridColumn KodgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WersjagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWydaniagridColumn;
        private DevExpress.XtraTab.XtraTabPage ZalacznikixtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl ElementyZalacznikigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ZalacznikigridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.ButtonEdit ZalacznikibuttonEdit;
    }
}

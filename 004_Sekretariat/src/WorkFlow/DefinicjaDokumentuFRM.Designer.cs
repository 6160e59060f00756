namespace Sekretariat.WorkFlow
{
    partial class DefinicjaDokumentuFRM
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions dodaj = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinicjaDokumentuFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DefinicjaxtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            DodajNumeracjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            CzlonNumeracjacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            SeparatorNumeracjatextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            MaskaNumeracjatextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            GrupalookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            SymboltextEdit = new DevExpress.XtraEditors.TextEdit();
            DlaPracownikowcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            DlaKontrahentowcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ZablokowanacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            DokumentxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            CechyDokumentugridControl = new DevExpress.XtraGrid.GridControl();
            DokumentCechygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DokumentTyprepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            DokumentTekstrepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DokumentLogicznerepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            DokumentLiczbarepositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            DokumentListarepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            DokumentDatarepositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            CechyDokumentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            OpisxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            OpisgridControl = new DevExpress.XtraGrid.GridControl();
            OpisCechygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            OpisDokumenturepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            OpisDokumenturepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            OpisDokumenturepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            OpisDokumenturepositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            OpisDokumenturepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            OpisDokumenturepositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            CechyOpisbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            UprawnieniaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            PrawagridControl = new DevExpress.XtraGrid.GridControl();
            TerminarzPrawagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            DostepnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DzialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ZapiszFormsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            ((System.ComponentModel.ISupportInitialize)DefinicjaxtraTabControl).BeginInit();
            DefinicjaxtraTabControl.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CzlonNumeracjacomboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SeparatorNumeracjatextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MaskaNumeracjatextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GrupalookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NazwatextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SymboltextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DlaPracownikowcheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DlaKontrahentowcheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ZablokowanacheckEdit.Properties).BeginInit();
            DokumentxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CechyDokumentugridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DokumentCechygridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DokumentTyprepositoryItemComboBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DokumentTekstrepositoryItemTextEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DokumentLogicznerepositoryItemCheckEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DokumentLiczbarepositoryItemSpinEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DokumentListarepositoryItemMemoEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DokumentDatarepositoryItemDateEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DokumentDatarepositoryItemDateEdit.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CechyDokumentbuttonEdit.Properties).BeginInit();
            OpisxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)OpisgridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpisCechygridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemComboBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemTextEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemCheckEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemSpinEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemMemoEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemDateEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemDateEdit.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CechyOpisbuttonEdit.Properties).BeginInit();
            UprawnieniaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PrawagridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TerminarzPrawagridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).BeginInit();
            SuspendLayout();
            // 
            // DefinicjaxtraTabControl
            // 
            DefinicjaxtraTabControl.Location = new System.Drawing.Point(3, 12);
            DefinicjaxtraTabControl.Name = "DefinicjaxtraTabControl";
            DefinicjaxtraTabControl.SelectedTabPage = xtraTabPage1;
            DefinicjaxtraTabControl.Size = new System.Drawing.Size(643, 314);
            DefinicjaxtraTabControl.TabIndex = 0;
            DefinicjaxtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, DokumentxtraTabPage, OpisxtraTabPage, UprawnieniaxtraTabPage });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(groupControl3);
            xtraTabPage1.Controls.Add(groupControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(637, 286);
            xtraTabPage1.Text = "Ogólne";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(DodajNumeracjasimpleButton);
            groupControl3.Controls.Add(CzlonNumeracjacomboBoxEdit);
            groupControl3.Controls.Add(labelControl11);
            groupControl3.Controls.Add(SeparatorNumeracjatextEdit);
            groupControl3.Controls.Add(labelControl15);
            groupControl3.Controls.Add(MaskaNumeracjatextEdit);
            groupControl3.Controls.Add(labelControl16);
            groupControl3.Location = new System.Drawing.Point(7, 164);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(624, 66);
            groupControl3.TabIndex = 1;
            groupControl3.Text = "Numeracja";
            // 
            // DodajNumeracjasimpleButton
            // 
            DodajNumeracjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            DodajNumeracjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            DodajNumeracjasimpleButton.Location = new System.Drawing.Point(585, 29);
            DodajNumeracjasimpleButton.Name = "DodajNumeracjasimpleButton";
            DodajNumeracjasimpleButton.Size = new System.Drawing.Size(27, 23);
            DodajNumeracjasimpleButton.TabIndex = 3;
            DodajNumeracjasimpleButton.Click += DodajNumeracjasimpleButton_Click;
            // 
            // CzlonNumeracjacomboBoxEdit
            // 
            CzlonNumeracjacomboBoxEdit.Location = new System.Drawing.Point(479, 32);
            CzlonNumeracjacomboBoxEdit.Name = "CzlonNumeracjacomboBoxEdit";
            CzlonNumeracjacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CzlonNumeracjacomboBoxEdit.Properties.Items.AddRange(new object[] { "Symbol", "Numer", "Numerx5", "Miesiac", "Miesiac2", "Rok2", "Rok4" });
            CzlonNumeracjacomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            CzlonNumeracjacomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            CzlonNumeracjacomboBoxEdit.TabIndex = 2;
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(446, 35);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(27, 13);
            labelControl11.TabIndex = 40;
            labelControl11.Text = "Człon";
            // 
            // SeparatorNumeracjatextEdit
            // 
            SeparatorNumeracjatextEdit.Location = new System.Drawing.Point(399, 32);
            SeparatorNumeracjatextEdit.Name = "SeparatorNumeracjatextEdit";
            SeparatorNumeracjatextEdit.Properties.MaxLength = 1;
            SeparatorNumeracjatextEdit.Size = new System.Drawing.Size(41, 20);
            SeparatorNumeracjatextEdit.TabIndex = 1;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(345, 35);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(48, 13);
            labelControl15.TabIndex = 38;
            labelControl15.Text = "Separator";
            // 
            // MaskaNumeracjatextEdit
            // 
            MaskaNumeracjatextEdit.Location = new System.Drawing.Point(66, 32);
            MaskaNumeracjatextEdit.Name = "MaskaNumeracjatextEdit";
            MaskaNumeracjatextEdit.Properties.MaxLength = 50;
            MaskaNumeracjatextEdit.Size = new System.Drawing.Size(268, 20);
            MaskaNumeracjatextEdit.TabIndex = 0;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(12, 35);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(51, 13);
            labelControl16.TabIndex = 36;
            labelControl16.Text = "Numeracja";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(GrupalookUpEdit);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(NazwatextEdit);
            groupControl1.Controls.Add(SymboltextEdit);
            groupControl1.Controls.Add(DlaPracownikowcheckEdit);
            groupControl1.Controls.Add(DlaKontrahentowcheckEdit);
            groupControl1.Controls.Add(ZablokowanacheckEdit);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Location = new System.Drawing.Point(7, 3);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(624, 155);
            groupControl1.TabIndex = 0;
            // 
            // GrupalookUpEdit
            // 
            GrupalookUpEdit.Location = new System.Drawing.Point(46, 102);
            GrupalookUpEdit.Name = "GrupalookUpEdit";
            GrupalookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            GrupalookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa") });
            GrupalookUpEdit.Properties.NullText = "";
            GrupalookUpEdit.Size = new System.Drawing.Size(187, 20);
            GrupalookUpEdit.TabIndex = 8;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(12, 105);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(29, 13);
            labelControl3.TabIndex = 5;
            labelControl3.Text = "Grupa";
            // 
            // NazwatextEdit
            // 
            NazwatextEdit.Location = new System.Drawing.Point(46, 76);
            NazwatextEdit.Name = "NazwatextEdit";
            NazwatextEdit.Properties.MaxLength = 50;
            NazwatextEdit.Size = new System.Drawing.Size(305, 20);
            NazwatextEdit.TabIndex = 1;
            // 
            // SymboltextEdit
            // 
            SymboltextEdit.Location = new System.Drawing.Point(46, 50);
            SymboltextEdit.Name = "SymboltextEdit";
            SymboltextEdit.Properties.MaxLength = 10;
            SymboltextEdit.Size = new System.Drawing.Size(130, 20);
            SymboltextEdit.TabIndex = 0;
            // 
            // DlaPracownikowcheckEdit
            // 
            DlaPracownikowcheckEdit.Location = new System.Drawing.Point(227, 25);
            DlaPracownikowcheckEdit.Name = "DlaPracownikowcheckEdit";
            DlaPracownikowcheckEdit.Properties.Caption = "Dla pracowników";
            DlaPracownikowcheckEdit.Size = new System.Drawing.Size(107, 19);
            DlaPracownikowcheckEdit.TabIndex = 4;
            // 
            // DlaKontrahentowcheckEdit
            // 
            DlaKontrahentowcheckEdit.Location = new System.Drawing.Point(112, 25);
            DlaKontrahentowcheckEdit.Name = "DlaKontrahentowcheckEdit";
            DlaKontrahentowcheckEdit.Properties.Caption = "Dla kontrahentów";
            DlaKontrahentowcheckEdit.Size = new System.Drawing.Size(107, 19);
            DlaKontrahentowcheckEdit.TabIndex = 3;
            // 
            // ZablokowanacheckEdit
            // 
            ZablokowanacheckEdit.Location = new System.Drawing.Point(13, 25);
            ZablokowanacheckEdit.Name = "ZablokowanacheckEdit";
            ZablokowanacheckEdit.Properties.Caption = "Zablokowana";
            ZablokowanacheckEdit.Size = new System.Drawing.Size(107, 19);
            ZablokowanacheckEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(6, 53);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(34, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Symbol";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(9, 79);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(32, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Nazwa";
            // 
            // DokumentxtraTabPage
            // 
            DokumentxtraTabPage.Controls.Add(groupControl2);
            DokumentxtraTabPage.Name = "DokumentxtraTabPage";
            DokumentxtraTabPage.Size = new System.Drawing.Size(637, 286);
            DokumentxtraTabPage.Text = "Sekcja dokumentu";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(CechyDokumentugridControl);
            groupControl2.Controls.Add(CechyDokumentbuttonEdit);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(637, 286);
            groupControl2.TabIndex = 0;
            groupControl2.Text = "Pola";
            // 
            // CechyDokumentugridControl
            // 
            CechyDokumentugridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            CechyDokumentugridControl.Location = new System.Drawing.Point(7, 53);
            CechyDokumentugridControl.MainView = DokumentCechygridView;
            CechyDokumentugridControl.Name = "CechyDokumentugridControl";
            CechyDokumentugridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { DokumentTyprepositoryItemComboBox, DokumentTekstrepositoryItemTextEdit, DokumentLogicznerepositoryItemCheckEdit, DokumentLiczbarepositoryItemSpinEdit, DokumentListarepositoryItemMemoEdit, DokumentDatarepositoryItemDateEdit });
            CechyDokumentugridControl.Size = new System.Drawing.Size(626, 228);
            CechyDokumentugridControl.TabIndex = 68;
            CechyDokumentugridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { DokumentCechygridView });
            // 
            // DokumentCechygridView
            // 
            DokumentCechygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, TypgridColumn, gridColumn2 });
            DokumentCechygridView.GridControl = CechyDokumentugridControl;
            DokumentCechygridView.Name = "DokumentCechygridView";
            DokumentCechygridView.OptionsDetail.EnableMasterViewMode = false;
            DokumentCechygridView.OptionsDetail.ShowDetailTabs = false;
            DokumentCechygridView.OptionsView.ShowDetailButtons = false;
            DokumentCechygridView.OptionsView.ShowGroupPanel = false;
            DokumentCechygridView.CustomRowCellEdit += DokumentCechygridView_CustomRowCellEdit;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Nazwa";
            gridColumn1.FieldName = "Nazwa";
            gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Display;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // TypgridColumn
            // 
            TypgridColumn.Caption = "Typ";
            TypgridColumn.ColumnEdit = DokumentTyprepositoryItemComboBox;
            TypgridColumn.FieldName = "Typ";
            TypgridColumn.Name = "TypgridColumn";
            TypgridColumn.Visible = true;
            TypgridColumn.VisibleIndex = 1;
            // 
            // DokumentTyprepositoryItemComboBox
            // 
            DokumentTyprepositoryItemComboBox.AutoHeight = false;
            DokumentTyprepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DokumentTyprepositoryItemComboBox.Items.AddRange(new object[] { "Data", "Tekst", "Liczba", "Słownik", "Logiczna" });
            DokumentTyprepositoryItemComboBox.Name = "DokumentTyprepositoryItemComboBox";
            DokumentTyprepositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            DokumentTyprepositoryItemComboBox.EditValueChanged += TyprepositoryItemComboBox_EditValueChanged;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Wartość";
            gridColumn2.FieldName = "Value";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            // 
            // DokumentTekstrepositoryItemTextEdit
            // 
            DokumentTekstrepositoryItemTextEdit.AutoHeight = false;
            DokumentTekstrepositoryItemTextEdit.Name = "DokumentTekstrepositoryItemTextEdit";
            // 
            // DokumentLogicznerepositoryItemCheckEdit
            // 
            DokumentLogicznerepositoryItemCheckEdit.AutoHeight = false;
            DokumentLogicznerepositoryItemCheckEdit.Name = "DokumentLogicznerepositoryItemCheckEdit";
            // 
            // DokumentLiczbarepositoryItemSpinEdit
            // 
            DokumentLiczbarepositoryItemSpinEdit.AutoHeight = false;
            DokumentLiczbarepositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            DokumentLiczbarepositoryItemSpinEdit.DisplayFormat.FormatString = "{0:N4}";
            DokumentLiczbarepositoryItemSpinEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            DokumentLiczbarepositoryItemSpinEdit.EditFormat.FormatString = "{0:N4}";
            DokumentLiczbarepositoryItemSpinEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            DokumentLiczbarepositoryItemSpinEdit.Mask.EditMask = "N4";
            DokumentLiczbarepositoryItemSpinEdit.Name = "DokumentLiczbarepositoryItemSpinEdit";
            // 
            // DokumentListarepositoryItemMemoEdit
            // 
            DokumentListarepositoryItemMemoEdit.Name = "DokumentListarepositoryItemMemoEdit";
            // 
            // DokumentDatarepositoryItemDateEdit
            // 
            DokumentDatarepositoryItemDateEdit.AutoHeight = false;
            DokumentDatarepositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DokumentDatarepositoryItemDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            DokumentDatarepositoryItemDateEdit.Name = "DokumentDatarepositoryItemDateEdit";
            // 
            // CechyDokumentbuttonEdit
            // 
            CechyDokumentbuttonEdit.EditValue = "";
            CechyDokumentbuttonEdit.Location = new System.Drawing.Point(7, 25);
            CechyDokumentbuttonEdit.Name = "CechyDokumentbuttonEdit";
            dodaj.EnableTransparency = false;
            dodaj.ImageUri.Uri = "icon%20builder/actions_add";
            dodaj.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions6.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            CechyDokumentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, dodaj, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            CechyDokumentbuttonEdit.Properties.ReadOnly = true;
            CechyDokumentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            CechyDokumentbuttonEdit.Size = new System.Drawing.Size(51, 22);
            CechyDokumentbuttonEdit.TabIndex = 40;
            CechyDokumentbuttonEdit.ButtonClick += CechyDokumentbuttonEdit_ButtonClick;
            // 
            // OpisxtraTabPage
            // 
            OpisxtraTabPage.Controls.Add(groupControl4);
            OpisxtraTabPage.Name = "OpisxtraTabPage";
            OpisxtraTabPage.Size = new System.Drawing.Size(637, 286);
            OpisxtraTabPage.Text = "Sekcja opisu";
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(OpisgridControl);
            groupControl4.Controls.Add(CechyOpisbuttonEdit);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(0, 0);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(637, 286);
            groupControl4.TabIndex = 3;
            groupControl4.Text = "Pola";
            // 
            // OpisgridControl
            // 
            OpisgridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            OpisgridControl.Location = new System.Drawing.Point(7, 53);
            OpisgridControl.MainView = OpisCechygridView;
            OpisgridControl.Name = "OpisgridControl";
            OpisgridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { OpisDokumenturepositoryItemComboBox, OpisDokumenturepositoryItemTextEdit, OpisDokumenturepositoryItemCheckEdit, OpisDokumenturepositoryItemSpinEdit, OpisDokumenturepositoryItemMemoEdit, OpisDokumenturepositoryItemDateEdit });
            OpisgridControl.Size = new System.Drawing.Size(624, 228);
            OpisgridControl.TabIndex = 68;
            OpisgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { OpisCechygridView });
            // 
            // OpisCechygridView
            // 
            OpisCechygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn3, gridColumn4, gridColumn5 });
            OpisCechygridView.GridControl = OpisgridControl;
            OpisCechygridView.Name = "OpisCechygridView";
            OpisCechygridView.OptionsDetail.EnableMasterViewMode = false;
            OpisCechygridView.OptionsDetail.ShowDetailTabs = false;
            OpisCechygridView.OptionsView.ShowDetailButtons = false;
            OpisCechygridView.OptionsView.ShowGroupPanel = false;
            OpisCechygridView.CustomRowCellEdit += OpisCechygridView_CustomRowCellEdit;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Nazwa";
            gridColumn3.FieldName = "Nazwa";
            gridColumn3.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Display;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Typ";
            gridColumn4.ColumnEdit = OpisDokumenturepositoryItemComboBox;
            gridColumn4.FieldName = "Typ";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            // 
            // OpisDokumenturepositoryItemComboBox
            // 
            OpisDokumenturepositoryItemComboBox.AutoHeight = false;
            OpisDokumenturepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            OpisDokumenturepositoryItemComboBox.Items.AddRange(new object[] { "Data", "Tekst", "Liczba", "Słownik", "Logiczna" });
            OpisDokumenturepositoryItemComboBox.Name = "OpisDokumenturepositoryItemComboBox";
            OpisDokumenturepositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            OpisDokumenturepositoryItemComboBox.EditValueChanged += OpisDokumenturepositoryItemComboBox_EditValueChanged;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Wartość";
            gridColumn5.FieldName = "Value";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 2;
            // 
            // OpisDokumenturepositoryItemTextEdit
            // 
            OpisDokumenturepositoryItemTextEdit.AutoHeight = false;
            OpisDokumenturepositoryItemTextEdit.Name = "OpisDokumenturepositoryItemTextEdit";
            // 
            // OpisDokumenturepositoryItemCheckEdit
            // 
            OpisDokumenturepositoryItemCheckEdit.AutoHeight = false;
            OpisDokumenturepositoryItemCheckEdit.Name = "OpisDokumenturepositoryItemCheckEdit";
            // 
            // OpisDokumenturepositoryItemSpinEdit
            // 
            OpisDokumenturepositoryItemSpinEdit.AutoHeight = false;
            OpisDokumenturepositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            OpisDokumenturepositoryItemSpinEdit.DisplayFormat.FormatString = "{0:N4}";
            OpisDokumenturepositoryItemSpinEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            OpisDokumenturepositoryItemSpinEdit.EditFormat.FormatString = "{0:N4}";
            OpisDokumenturepositoryItemSpinEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            OpisDokumenturepositoryItemSpinEdit.Mask.EditMask = "N4";
            OpisDokumenturepositoryItemSpinEdit.Name = "OpisDokumenturepositoryItemSpinEdit";
            // 
            // OpisDokumenturepositoryItemMemoEdit
            // 
            OpisDokumenturepositoryItemMemoEdit.Name = "OpisDokumenturepositoryItemMemoEdit";
            // 
            // OpisDokumenturepositoryItemDateEdit
            // 
            OpisDokumenturepositoryItemDateEdit.AutoHeight = false;
            OpisDokumenturepositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            OpisDokumenturepositoryItemDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            OpisDokumenturepositoryItemDateEdit.Name = "OpisDokumenturepositoryItemDateEdit";
            // 
            // CechyOpisbuttonEdit
            // 
            CechyOpisbuttonEdit.EditValue = "";
            CechyOpisbuttonEdit.Location = new System.Drawing.Point(5, 25);
            CechyOpisbuttonEdit.Name = "CechyOpisbuttonEdit";
            editorButtonImageOptions7.EnableTransparency = false;
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions8.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            CechyOpisbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            CechyOpisbuttonEdit.Properties.ReadOnly = true;
            CechyOpisbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            CechyOpisbuttonEdit.Size = new System.Drawing.Size(51, 22);
            CechyOpisbuttonEdit.TabIndex = 40;
            CechyOpisbuttonEdit.ButtonClick += CechyOpisbuttonEdit_ButtonClick;
            // 
            // UprawnieniaxtraTabPage
            // 
            UprawnieniaxtraTabPage.Controls.Add(PrawagridControl);
            UprawnieniaxtraTabPage.Name = "UprawnieniaxtraTabPage";
            UprawnieniaxtraTabPage.Size = new System.Drawing.Size(637, 286);
            UprawnieniaxtraTabPage.Text = "Uprawnienia";
            // 
            // PrawagridControl
            // 
            PrawagridControl.Location = new System.Drawing.Point(3, 3);
            PrawagridControl.MainView = TerminarzPrawagridView;
            PrawagridControl.Name = "PrawagridControl";
            PrawagridControl.Size = new System.Drawing.Size(630, 279);
            PrawagridControl.TabIndex = 5;
            PrawagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { TerminarzPrawagridView });
            // 
            // TerminarzPrawagridView
            // 
            TerminarzPrawagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn9, DostepnagridColumn, DzialgridColumn });
            TerminarzPrawagridView.GridControl = PrawagridControl;
            TerminarzPrawagridView.GroupCount = 1;
            TerminarzPrawagridView.Name = "TerminarzPrawagridView";
            TerminarzPrawagridView.OptionsBehavior.AutoExpandAllGroups = true;
            TerminarzPrawagridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(DzialgridColumn, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Operator";
            gridColumn9.FieldName = "PracownikName";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 0;
            // 
            // DostepnagridColumn
            // 
            DostepnagridColumn.Caption = "Dostepny";
            DostepnagridColumn.FieldName = "Dostepna";
            DostepnagridColumn.Name = "DostepnagridColumn";
            DostepnagridColumn.Visible = true;
            DostepnagridColumn.VisibleIndex = 1;
            // 
            // DzialgridColumn
            // 
            DzialgridColumn.Caption = "Dział";
            DzialgridColumn.CustomizationCaption = "Dział";
            DzialgridColumn.FieldName = "DzialNazwa";
            DzialgridColumn.Name = "DzialgridColumn";
            DzialgridColumn.OptionsColumn.AllowEdit = false;
            DzialgridColumn.Visible = true;
            DzialgridColumn.VisibleIndex = 1;
            // 
            // ZapiszFormsimpleButton
            // 
            ZapiszFormsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            ZapiszFormsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            ZapiszFormsimpleButton.Location = new System.Drawing.Point(485, 5);
            ZapiszFormsimpleButton.Name = "ZapiszFormsimpleButton";
            ZapiszFormsimpleButton.Size = new System.Drawing.Size(75, 23);
            ZapiszFormsimpleButton.TabIndex = 1;
            ZapiszFormsimpleButton.Text = "Zapisz";
            ZapiszFormsimpleButton.Click += ZapiszFormsimpleButton_Click;
            // 
            // AnulujsimpleButton
            // 
            AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            AnulujsimpleButton.Location = new System.Drawing.Point(567, 5);
            AnulujsimpleButton.Name = "AnulujsimpleButton";
            AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            AnulujsimpleButton.TabIndex = 2;
            AnulujsimpleButton.Text = "Anuluj";
            AnulujsimpleButton.Click += AnulujsimpleButton_Click;
            // 
            // DefinicjaDokumentuFRM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(651, 328);
            Controls.Add(ZapiszFormsimpleButton);
            Controls.Add(AnulujsimpleButton);
            Controls.Add(DefinicjaxtraTabControl);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("DefinicjaDokumentuFRM.IconOptions.Icon");
            Name = "DefinicjaDokumentuFRM";
            Text = "DefinicjaDokumentuFRM";
            ((System.ComponentModel.ISupportInitialize)DefinicjaxtraTabControl).EndInit();
            DefinicjaxtraTabControl.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CzlonNumeracjacomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SeparatorNumeracjatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MaskaNumeracjatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GrupalookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)NazwatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SymboltextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DlaPracownikowcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DlaKontrahentowcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ZablokowanacheckEdit.Properties).EndInit();
            DokumentxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CechyDokumentugridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)DokumentCechygridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)DokumentTyprepositoryItemComboBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)DokumentTekstrepositoryItemTextEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)DokumentLogicznerepositoryItemCheckEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)DokumentLiczbarepositoryItemSpinEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)DokumentListarepositoryItemMemoEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)DokumentDatarepositoryItemDateEdit.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DokumentDatarepositoryItemDateEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)CechyDokumentbuttonEdit.Properties).EndInit();
            OpisxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)OpisgridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpisCechygridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemComboBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemTextEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemCheckEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemSpinEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemMemoEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemDateEdit.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpisDokumenturepositoryItemDateEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)CechyOpisbuttonEdit.Properties).EndInit();
            UprawnieniaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PrawagridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)TerminarzPrawagridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl DefinicjaxtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage DokumentxtraTabPage;
        private DevExpress.XtraEditors.SimpleButton ZapiszFormsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit NazwatextEdit;
        private DevExpress.XtraEditors.TextEdit SymboltextEdit;
        private DevExpress.XtraEditors.CheckEdit DlaPracownikowcheckEdit;
        private DevExpress.XtraEditors.CheckEdit DlaKontrahentowcheckEdit;
        private DevExpress.XtraEditors.CheckEdit ZablokowanacheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton DodajNumeracjasimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit CzlonNumeracjacomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit SeparatorNumeracjatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit MaskaNumeracjatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTab.XtraTabPage OpisxtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.ButtonEdit CechyDokumentbuttonEdit;
        private DevExpress.XtraEditors.ButtonEdit CechyOpisbuttonEdit;
        private DevExpress.XtraGrid.GridControl CechyDokumentugridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DokumentCechygridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox DokumentTyprepositoryItemComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DokumentTekstrepositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit DokumentLogicznerepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit DokumentLiczbarepositoryItemSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit DokumentListarepositoryItemMemoEdit;
        private DevExpress.XtraGrid.GridControl OpisgridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView OpisCechygridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox OpisDokumenturepositoryItemComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit OpisDokumenturepositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit OpisDokumenturepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit OpisDokumenturepositoryItemSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit OpisDokumenturepositoryItemMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit DokumentDatarepositoryItemDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit OpisDokumenturepositoryItemDateEdit;
        private DevExpress.XtraTab.XtraTabPage UprawnieniaxtraTabPage;
        private DevExpress.XtraGrid.GridControl PrawagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView TerminarzPrawagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn DostepnagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DzialgridColumn;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit GrupalookUpEdit;
    }
}

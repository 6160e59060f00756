/*
 * Lays out the settings form's task-template, mailbox-list and push-notification tabs, then wires
 * their handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Sekretariat.Administracja
{
    public partial class ParametryFRM : MojaForma
    {
        /// <summary>
        /// Must run last in form setup, because it ends initialization and resumes layout for
        /// controls across the form.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametryFRM));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject13 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject14 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject15 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject16 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject17 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject18 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject19 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject20 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions6 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject21 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject22 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject23 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject24 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions7 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject25 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject26 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject27 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject28 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions8 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject29 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject30 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject31 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject32 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions9 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject33 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject34 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject35 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject36 = new SerializableAppearanceObject();
            // 
            // SzablonKorespondencjiDomyslnysimpleButton
            // 
            this.SzablonKorespondencjiDomyslnysimpleButton.Text = "Przywróć domyślny";
            this.SzablonKorespondencjiDomyslnysimpleButton.Click += new EventHandler(this.SzablonKorespondencjiDomyslnysimpleButton_Click);
            // 
            // SzablonZadaniaxtraTabPage
            // 
            this.SzablonZadaniaxtraTabPage.Controls.Add(this.SzablonZadaniaDomyslnysimpleButton);
            this.SzablonZadaniaxtraTabPage.Controls.Add(this.SzablonZadaniaPolalabelControl);
            this.SzablonZadaniaxtraTabPage.Controls.Add(this.SzablonZadaniamemoEdit);
            this.SzablonZadaniaxtraTabPage.Controls.Add(this.SzablonZadaniaTresclabelControl);
            this.SzablonZadaniaxtraTabPage.Controls.Add(this.SzablonZadaniaTemattextEdit);
            this.SzablonZadaniaxtraTabPage.Controls.Add(this.SzablonZadaniaTematlabelControl);
            this.SzablonZadaniaxtraTabPage.Name = "SzablonZadaniaxtraTabPage";
            this.SzablonZadaniaxtraTabPage.Size = new Size(692, 551);
            this.SzablonZadaniaxtraTabPage.Text = "Zadania";
            // 
            // SzablonZadaniaTematlabelControl
            // 
            this.SzablonZadaniaTematlabelControl.Location = new Point(5, 9);
            this.SzablonZadaniaTematlabelControl.Name = "SzablonZadaniaTematlabelControl";
            this.SzablonZadaniaTematlabelControl.Size = new Size(91, 13);
            this.SzablonZadaniaTematlabelControl.TabIndex = 0;
            this.SzablonZadaniaTematlabelControl.Text = "Temat wiadomości:";
            // 
            // SzablonZadaniaTemattextEdit
            // 
            this.SzablonZadaniaTemattextEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SzablonZadaniaTemattextEdit.Location = new Point(115, 6);
            this.SzablonZadaniaTemattextEdit.Name = "SzablonZadaniaTemattextEdit";
            this.SzablonZadaniaTemattextEdit.Size = new Size(571, 20);
            this.SzablonZadaniaTemattextEdit.TabIndex = 1;
            // 
            // SzablonZadaniaTresclabelControl
            // 
            this.SzablonZadaniaTresclabelControl.Location = new Point(5, 35);
            this.SzablonZadaniaTresclabelControl.Name = "SzablonZadaniaTresclabelControl";
            this.SzablonZadaniaTresclabelControl.Size = new Size(124, 13);
            this.SzablonZadaniaTresclabelControl.TabIndex = 2;
            this.SzablonZadaniaTresclabelControl.Text = "Treść wiadomości (HTML):";
            // 
            // SzablonZadaniamemoEdit
            // 
            this.SzablonZadaniamemoEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SzablonZadaniamemoEdit.Location = new Point(3, 54);
            this.SzablonZadaniamemoEdit.Name = "SzablonZadaniamemoEdit";
            this.SzablonZadaniamemoEdit.Size = new Size(686, 438);
            this.SzablonZadaniamemoEdit.TabIndex = 3;
            // 
            // SzablonZadaniaPolalabelControl
            // 
            this.SzablonZadaniaPolalabelControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SzablonZadaniaPolalabelControl.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.SzablonZadaniaPolalabelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.SzablonZadaniaPolalabelControl.Location = new Point(5, 498);
            this.SzablonZadaniaPolalabelControl.Name = "SzablonZadaniaPolalabelControl";
            this.SzablonZadaniaPolalabelControl.Size = new Size(681, 45);
            this.SzablonZadaniaPolalabelControl.TabIndex = 4;
            this.SzablonZadaniaPolalabelControl.Text = "Pola do wstawienia w temacie i treści: {Temat} – temat zadania, {CzasOd} – czas od, {CzasDo} – czas do, {Zlecajacy} – zlecający, {Priorytet} – priorytet, {Kategoria} – kategoria, {Opis} – opis zadania. Pole o innej nazwie trafi do wiadomości bez zmian. Puste pole tematu albo treści = tekst domyślny programu.";
            // 
            // SzablonZadaniaDomyslnysimpleButton
            // 
            this.SzablonZadaniaDomyslnysimpleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SzablonZadaniaDomyslnysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_undo";
            this.SzablonZadaniaDomyslnysimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.SzablonZadaniaDomyslnysimpleButton.Location = new Point(537, 29);
            this.SzablonZadaniaDomyslnysimpleButton.Name = "SzablonZadaniaDomyslnysimpleButton";
            this.SzablonZadaniaDomyslnysimpleButton.Size = new Size(152, 23);
            this.SzablonZadaniaDomyslnysimpleButton.TabIndex = 5;
            this.SzablonZadaniaDomyslnysimpleButton.Text = "Przywróć domyślny";
            this.SzablonZadaniaDomyslnysimpleButton.Click += new EventHandler(this.SzablonZadaniaDomyslnysimpleButton_Click);
            // 
            // SkrzynkiEmailxtraTabPage
            // 
            this.SkrzynkiEmailxtraTabPage.Controls.Add(this.groupControl15);
            this.SkrzynkiEmailxtraTabPage.Name = "SkrzynkiEmailxtraTabPage";
            this.SkrzynkiEmailxtraTabPage.Size = new Size(700, 582);
            this.SkrzynkiEmailxtraTabPage.Text = "Skrzynki email";
            // 
            // groupControl15
            // 
            this.groupControl15.Controls.Add(this.SkrzynkiEmailgridControl);
            this.groupControl15.Controls.Add(this.SkrzynkiEmailbuttonEdit);
            this.groupControl15.Location = new Point(3, 10);
            this.groupControl15.Name = "groupControl15";
            this.groupControl15.Size = new Size(694, 563);
            this.groupControl15.TabIndex = 1;
            this.groupControl15.Text = "Lista skrzynek";
            // 
            // SkrzynkiEmailgridControl
            // 
            this.SkrzynkiEmailgridControl.Location = new Point(6, 55);
            this.SkrzynkiEmailgridControl.MainView = this.SkrzynkiEmailgridView;
            this.SkrzynkiEmailgridControl.Name = "SkrzynkiEmailgridControl";
            this.SkrzynkiEmailgridControl.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemTextEdit1 });
            this.SkrzynkiEmailgridControl.Size = new Size(683, 503);
            this.SkrzynkiEmailgridControl.TabIndex = 59;
            this.SkrzynkiEmailgridControl.ViewCollection.AddRange(new BaseView[] { this.SkrzynkiEmailgridView, this.gridView2 });
            this.SkrzynkiEmailgridControl.MouseDoubleClick += new MouseEventHandler(this.SkrzynkiEmailgridControl_MouseDoubleClick);
            // 
            // SkrzynkiEmailgridView
            // 
            this.SkrzynkiEmailgridView.Columns.AddRange(new GridColumn[] { this.NazwagridColumn });
            this.SkrzynkiEmailgridView.GridControl = this.SkrzynkiEmailgridControl;
            this.SkrzynkiEmailgridView.Name = "SkrzynkiEmailgridView";
            this.SkrzynkiEmailgridView.OptionsBehavior.Editable = false;
            this.SkrzynkiEmailgridView.OptionsView.ShowAutoFilterRow = true;
            this.SkrzynkiEmailgridView.OptionsView.ShowDetailButtons = false;
            this.SkrzynkiEmailgridView.OptionsView.ShowGroupPanel = false;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 40;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.SkrzynkiEmailgridControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            // 
            // SkrzynkiEmailbuttonEdit
            // 
            this.SkrzynkiEmailbuttonEdit.EditValue = "";
            this.SkrzynkiEmailbuttonEdit.Location = new Point(5, 25);
            this.SkrzynkiEmailbuttonEdit.Name = "SkrzynkiEmailbuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_edit";
            editorButtonImageOptions2.SvgImageSize = new Size(16, 16);
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions3.SvgImageSize = new Size(16, 16);
            this.SkrzynkiEmailbuttonEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj", null, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Edycja", null, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, " Usuń", null, null, ToolTipAnchor.Default)});
            this.SkrzynkiEmailbuttonEdit.Properties.ReadOnly = true;
            this.SkrzynkiEmailbuttonEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.SkrzynkiEmailbuttonEdit.Size = new Size(76, 24);
            this.SkrzynkiEmailbuttonEdit.TabIndex = 58;
            this.SkrzynkiEmailbuttonEdit.ButtonClick += new ButtonPressedEventHandler(this.SkrzynkiEmailbuttonEdit_ButtonClick);
            // 
            // EdoreczeniaxtraTabPage
            // 
            this.EdoreczeniaxtraTabPage.Controls.Add(this.groupControl17);
            this.EdoreczeniaxtraTabPage.Name = "EdoreczeniaxtraTabPage";
            this.EdoreczeniaxtraTabPage.Size = new Size(700, 582);
            this.EdoreczeniaxtraTabPage.Text = "Edoręczenia";
            // 
            // groupControl17
            // 
            this.groupControl17.Controls.Add(this.EdoreczeniaSkrzynkigridControl);
            this.groupControl17.Controls.Add(this.EdoreczeniabuttonEdit);
            this.groupControl17.Location = new Point(3, 10);
            this.groupControl17.Name = "groupControl17";
            this.groupControl17.Size = new Size(694, 563);
            this.groupControl17.TabIndex = 2;
            this.groupControl17.Text = "Lista skrzynek";
            // 
            // EdoreczeniaSkrzynkigridControl
            // 
            this.EdoreczeniaSkrzynkigridControl.Location = new Point(6, 55);
            this.EdoreczeniaSkrzynkigridControl.MainView = this.EdoreczeniaSkrzynkigridView;
            this.EdoreczeniaSkrzynkigridControl.Name = "EdoreczeniaSkrzynkigridControl";
            this.EdoreczeniaSkrzynkigridControl.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemTextEdit2 });
            this.EdoreczeniaSkrzynkigridControl.Size = new Size(683, 503);
            this.EdoreczeniaSkrzynkigridControl.TabIndex = 59;
            this.EdoreczeniaSkrzynkigridControl.ViewCollection.AddRange(new BaseView[] { this.EdoreczeniaSkrzynkigridView, this.gridView3 });
            // 
            // EdoreczeniaSkrzynkigridView
            // 
            this.EdoreczeniaSkrzynkigridView.Columns.AddRange(new GridColumn[] { this.gridColumn9 });
            this.EdoreczeniaSkrzynkigridView.GridControl = this.EdoreczeniaSkrzynkigridControl;
            this.EdoreczeniaSkrzynkigridView.Name = "EdoreczeniaSkrzynkigridView";
            this.EdoreczeniaSkrzynkigridView.OptionsBehavior.Editable = false;
            this.EdoreczeniaSkrzynkigridView.OptionsView.ShowAutoFilterRow = true;
            this.EdoreczeniaSkrzynkigridView.OptionsView.ShowDetailButtons = false;
            this.EdoreczeniaSkrzynkigridView.OptionsView.ShowGroupPanel = false;
            this.EdoreczeniaSkrzynkigridView.DoubleClick += new EventHandler(this.EdoreczeniaSkrzynkigridView_DoubleClick);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Nazwa";
            this.gridColumn9.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn9.FieldName = "Nazwa";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.MaxLength = 40;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.EdoreczeniaSkrzynkigridControl;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            // 
            // EdoreczeniabuttonEdit
            // 
            this.EdoreczeniabuttonEdit.EditValue = "";
            this.EdoreczeniabuttonEdit.Location = new Point(5, 25);
            this.EdoreczeniabuttonEdit.Name = "EdoreczeniabuttonEdit";
            editorButtonImageOptions4.EnableTransparency = false;
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions4.SvgImageSize = new Size(16, 16);
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_edit";
            editorButtonImageOptions5.SvgImageSize = new Size(16, 16);
            editorButtonImageOptions6.EnableTransparency = false;
            editorButtonImageOptions6.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions6.SvgImageSize = new Size(16, 16);
            this.EdoreczeniabuttonEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions4, new KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Dodaj", null, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions5, new KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Edycja", null, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions6, new KeyShortcut(Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, " Usuń", null, null, ToolTipAnchor.Default)});
            this.EdoreczeniabuttonEdit.Properties.ReadOnly = true;
            this.EdoreczeniabuttonEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.EdoreczeniabuttonEdit.Size = new Size(76, 24);
            this.EdoreczeniabuttonEdit.TabIndex = 58;
            this.EdoreczeniabuttonEdit.ButtonClick += new ButtonPressedEventHandler(this.EdoreczeniabuttonEdit_ButtonClick);
            // 
            // KsefxtraTabPage
            // 
            this.KsefxtraTabPage.Controls.Add(this.KsefgroupControl);
            this.KsefxtraTabPage.Name = "KsefxtraTabPage";
            this.KsefxtraTabPage.Size = new Size(700, 582);
            this.KsefxtraTabPage.Text = "KSeF";
            // 
            // KsefgroupControl
            // 
            this.KsefgroupControl.Controls.Add(this.KsefSkrzynkigridControl);
            this.KsefgroupControl.Controls.Add(this.KsefbuttonEdit);
            this.KsefgroupControl.Location = new Point(3, 10);
            this.KsefgroupControl.Name = "KsefgroupControl";
            this.KsefgroupControl.Size = new Size(694, 563);
            this.KsefgroupControl.TabIndex = 2;
            this.KsefgroupControl.Text = "Lista skrzynek";
            // 
            // KsefSkrzynkigridControl
            // 
            this.KsefSkrzynkigridControl.Location = new Point(6, 55);
            this.KsefSkrzynkigridControl.MainView = this.KsefSkrzynkigridView;
            this.KsefSkrzynkigridControl.Name = "KsefSkrzynkigridControl";
            this.KsefSkrzynkigridControl.RepositoryItems.AddRange(new RepositoryItem[] { this.KsefrepositoryItemTextEdit });
            this.KsefSkrzynkigridControl.Size = new Size(683, 503);
            this.KsefSkrzynkigridControl.TabIndex = 59;
            this.KsefSkrzynkigridControl.ViewCollection.AddRange(new BaseView[] { this.KsefSkrzynkigridView });
            // 
            // KsefSkrzynkigridView
            // 
            this.KsefSkrzynkigridView.Columns.AddRange(new GridColumn[] { this.KsefNazwagridColumn });
            this.KsefSkrzynkigridView.GridControl = this.KsefSkrzynkigridControl;
            this.KsefSkrzynkigridView.Name = "KsefSkrzynkigridView";
            this.KsefSkrzynkigridView.OptionsBehavior.Editable = false;
            this.KsefSkrzynkigridView.OptionsView.ShowAutoFilterRow = true;
            this.KsefSkrzynkigridView.OptionsView.ShowDetailButtons = false;
            this.KsefSkrzynkigridView.OptionsView.ShowGroupPanel = false;
            this.KsefSkrzynkigridView.DoubleClick += new EventHandler(this.KsefSkrzynkigridView_DoubleClick);
            // 
            // KsefNazwagridColumn
            // 
            this.KsefNazwagridColumn.Caption = "Nazwa";
            this.KsefNazwagridColumn.ColumnEdit = this.KsefrepositoryItemTextEdit;
            this.KsefNazwagridColumn.FieldName = "Nazwa";
            this.KsefNazwagridColumn.Name = "KsefNazwagridColumn";
            this.KsefNazwagridColumn.Visible = true;
            this.KsefNazwagridColumn.VisibleIndex = 0;
            // 
            // KsefrepositoryItemTextEdit
            // 
            this.KsefrepositoryItemTextEdit.AutoHeight = false;
            this.KsefrepositoryItemTextEdit.Name = "KsefrepositoryItemTextEdit";
            // 
            // KsefbuttonEdit
            // 
            this.KsefbuttonEdit.EditValue = "";
            this.KsefbuttonEdit.Location = new Point(5, 25);
            this.KsefbuttonEdit.Name = "KsefbuttonEdit";
            editorButtonImageOptions7.EnableTransparency = false;
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions7.SvgImageSize = new Size(16, 16);
            editorButtonImageOptions8.ImageUri.Uri = "icon%20builder/actions_edit";
            editorButtonImageOptions8.SvgImageSize = new Size(16, 16);
            editorButtonImageOptions9.EnableTransparency = false;
            editorButtonImageOptions9.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions9.SvgImageSize = new Size(16, 16);
            this.KsefbuttonEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions7, new KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Dodaj", null, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions8, new KeyShortcut(Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Edycja", null, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions9, new KeyShortcut(Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, " Usuń", null, null, ToolTipAnchor.Default)});
            this.KsefbuttonEdit.Properties.ReadOnly = true;
            this.KsefbuttonEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.KsefbuttonEdit.Size = new Size(76, 24);
            this.KsefbuttonEdit.TabIndex = 58;
            this.KsefbuttonEdit.ButtonClick += new ButtonPressedEventHandler(this.KsefbuttonEdit_ButtonClick);
            // 
            // PushxtraTabPage
            // 
            this.PushxtraTabPage.Controls.Add(this.groupControl18);
            this.PushxtraTabPage.Name = "PushxtraTabPage";
            this.PushxtraTabPage.Size = new Size(700, 582);
            this.PushxtraTabPage.Text = "Powiadomienia push";
            // 
            // groupControl18
            // 
            this.groupControl18.Controls.Add(this.PushPodpowiedzlabelControl);
            this.groupControl18.Controls.Add(this.TestujPushsimpleButton);
            this.groupControl18.Controls.Add(this.WgrajKluczsimpleButton);
            this.groupControl18.Controls.Add(this.KluczFCMInfolabelControl);
            this.groupControl18.Controls.Add(this.KluczFCMmemoEdit);
            this.groupControl18.Controls.Add(this.KluczFCMlabelControl);
            this.groupControl18.Controls.Add(this.PushAktywnecheckEdit);
            this.groupControl18.Location = new Point(3, 10);
            this.groupControl18.Name = "groupControl18";
            this.groupControl18.Size = new Size(694, 563);
            this.groupControl18.TabIndex = 0;
            this.groupControl18.Text = "Powiadomienia push (Firebase Cloud Messaging)";
            // 
            // PushAktywnecheckEdit
            // 
            this.PushAktywnecheckEdit.Location = new Point(10, 28);
            this.PushAktywnecheckEdit.Name = "PushAktywnecheckEdit";
            this.PushAktywnecheckEdit.Properties.Caption = "Wysyłaj powiadomienia push na urządzenia mobilne";
            this.PushAktywnecheckEdit.Size = new Size(320, 20);
            this.PushAktywnecheckEdit.TabIndex = 0;
            // 
            // KluczFCMlabelControl
            // 
            this.KluczFCMlabelControl.Location = new Point(12, 58);
            this.KluczFCMlabelControl.Name = "KluczFCMlabelControl";
            this.KluczFCMlabelControl.Size = new Size(268, 13);
            this.KluczFCMlabelControl.TabIndex = 1;
            this.KluczFCMlabelControl.Text = "Klucz konta serwisowego (plik JSON otrzymany od producenta)";
            // 
            // KluczFCMmemoEdit
            // 
            this.KluczFCMmemoEdit.Location = new Point(10, 77);
            this.KluczFCMmemoEdit.Name = "KluczFCMmemoEdit";
            this.KluczFCMmemoEdit.Properties.ScrollBars = ScrollBars.Both;
            this.KluczFCMmemoEdit.Properties.WordWrap = false;
            this.KluczFCMmemoEdit.Size = new Size(674, 380);
            this.KluczFCMmemoEdit.TabIndex = 2;
            // 
            // KluczFCMInfolabelControl
            // 
            this.KluczFCMInfolabelControl.Location = new Point(12, 466);
            this.KluczFCMInfolabelControl.Name = "KluczFCMInfolabelControl";
            this.KluczFCMInfolabelControl.Size = new Size(0, 13);
            this.KluczFCMInfolabelControl.TabIndex = 3;
            this.KluczFCMInfolabelControl.Text = "";
            // 
            // WgrajKluczsimpleButton
            // 
            this.WgrajKluczsimpleButton.Location = new Point(10, 492);
            this.WgrajKluczsimpleButton.Name = "WgrajKluczsimpleButton";
            this.WgrajKluczsimpleButton.Size = new Size(150, 25);
            this.WgrajKluczsimpleButton.TabIndex = 4;
            this.WgrajKluczsimpleButton.Text = "Wgraj z pliku...";
            this.WgrajKluczsimpleButton.Click += new EventHandler(this.WgrajKluczsimpleButton_Click);
            // 
            // TestujPushsimpleButton
            // 
            this.TestujPushsimpleButton.Location = new Point(170, 492);
            this.TestujPushsimpleButton.Name = "TestujPushsimpleButton";
            this.TestujPushsimpleButton.Size = new Size(150, 25);
            this.TestujPushsimpleButton.TabIndex = 5;
            this.TestujPushsimpleButton.Text = "Testuj";
            this.TestujPushsimpleButton.Click += new EventHandler(this.TestujPushsimpleButton_Click);
            // 
            // PushPodpowiedzlabelControl
            // 
            this.PushPodpowiedzlabelControl.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.PushPodpowiedzlabelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.PushPodpowiedzlabelControl.Location = new Point(12, 524);
            this.PushPodpowiedzlabelControl.Name = "PushPodpowiedzlabelControl";
            this.PushPodpowiedzlabelControl.Size = new Size(670, 32);
            this.PushPodpowiedzlabelControl.TabIndex = 6;
            this.PushPodpowiedzlabelControl.Text = "Puste pole = brak klucza (powiadomienia nie będą wysyłane). Klucz jest zapisywany w bazie w postaci zaszyfrowanej. Przycisk \"Testuj\" NAJPIERW ZAPISUJE ustawienia tej zakładki (klucz i wyłącznik), a potem wysyła próbne powiadomienie na Twoje urządzenia - \"Anuluj\" tego nie cofnie.";
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.AnulujsimpleButton.Location = new Point(629, 6);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.ZapiszsimpleButton.Location = new Point(548, 6);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 1;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // ParametryFRM
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(712, 647);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.extraTabControl);
            this.IconOptions.Icon = (Icon)resources.GetObject("ParametryFRM.IconOptions.Icon");
            this.Name = "ParametryFRM";
            this.Text = "Parametry";
            ((System.ComponentModel.ISupportInitialize)this.extraTabControl).EndInit();
            this.extraTabControl.ResumeLayout(false);
            this.OgolnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl9).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.WszyscyWidzaNowegoKontrahentacheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.KsefWizualizacjaMFcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.KsefPodgladHtmlcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DomyslnyStatusKoresEmailcomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.IloscDniWobieguspinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DniWobieguOdcomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RodzajDokumentuWyslanalookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RodzajDokumentuOtrzymanalookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.StatusOtrzymanejcejcomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.StatusWysylanejcomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl3).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CzlonDelegacjacomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SeparatorDelegacjatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.MaskaDelegacjatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ZapisNazwyNrKorespondencjicheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ZalacznikiNaDyskucheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PdfViewcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.KolorZalacznikaradioGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ADFcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DPIspinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FolderZalacznikowbuttonEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.MaxRozmiarZalacnikaspinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ZazwalajNaZalcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumeracjagroupControl).EndInit();
            this.NumeracjagroupControl.ResumeLayout(false);
            this.NumeracjagroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CzlonWyslanecomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SeparatorWyslanetextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CzlonOtrzymanecomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SeparatorOtrzymanetextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FormatWyslanetextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FormatOtrzymanetextEdit.Properties).EndInit();
            this.OgolneCdxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl16).EndInit();
            this.groupControl16.ResumeLayout(false);
            this.groupControl16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.UmowyUprawnieniaWgcomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.KorespondencjaUprawnieniaWgcomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl8).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PrzypomnienieUmowspinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CzlonUmowycomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SeparatorUmowytextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumeracjaUmowytextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl6).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.DomyslnaBramkacomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TokenSmsApitextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SMSNadawcatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SmsHaslotextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SmsLogintextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl5).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.BuforowanieKontrahentowcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AutonumeracjaDomyslnacheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DopelnienieZeramispinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CzlonAutonumeracjitextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.OdpowiedzDotextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EWScheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PowiadomieniaPortspinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WysylanieSSLcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WysylajDWcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PojedynczyEmaicheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PotwierdzenieEmailcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WysylanieKorespondencjicomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.HasloPowiadomieniatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SmtpPowiadomieniatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NazwatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EmailtextEdit.Properties).EndInit();
            this.ParametryCdxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl14).EndInit();
            this.groupControl14.ResumeLayout(false);
            this.groupControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ImportOtrzymanaWgcomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportOtrzymanaFolderbuttonEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportJakocomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportDokKontrahentcomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportKorEMLcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportDokHaslotextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportDokEmailtextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportDokSSLcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportKorPortspinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImportKorServertextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WorkFlowgroupControl).EndInit();
            this.WorkFlowgroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.BlokujPrzejazywanieWFcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl13).EndInit();
            this.groupControl13.ResumeLayout(false);
            this.groupControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CzlonAneksycomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AneksySeparatortextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AneksyNumeracjatextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl12).EndInit();
            this.groupControl12.ResumeLayout(false);
            this.groupControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.LiczenieMiejscaArchiwumcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SegregatorWWWlookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AdresSerweraArchiwumtextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl11).EndInit();
            this.groupControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.WydrukiParcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl10).EndInit();
            this.groupControl10.ResumeLayout(false);
            this.groupControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CzlonZasobycomboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ZasobySeparatortextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ZasobyNumeracjatextEdit.Properties).EndInit();
            this.ArchiwumxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ArchiwumxtraTabControl).EndInit();
            this.ArchiwumxtraTabControl.ResumeLayout(false);
            this.SegregatoryxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl4).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SegregatorygridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SegregatorygridView).EndInit();
            this.TeczkixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl7).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.TeczkigridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TeczkigridView).EndInit();
            this.SzablonEmailxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SzablonyEmailxtraTabControl).EndInit();
            this.SzablonyEmailxtraTabControl.ResumeLayout(false);
            this.SzablonKorespondencjixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.memoEditSzablonEmail.Properties).EndInit();
            this.SzablonZadaniaxtraTabPage.ResumeLayout(false);
            this.SzablonZadaniaxtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.SzablonZadaniaTemattextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SzablonZadaniamemoEdit.Properties).EndInit();
            this.SkrzynkiEmailxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl15).EndInit();
            this.groupControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SkrzynkiEmailgridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SkrzynkiEmailgridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SkrzynkiEmailbuttonEdit.Properties).EndInit();
            this.EdoreczeniaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl17).EndInit();
            this.groupControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.EdoreczeniaSkrzynkigridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EdoreczeniaSkrzynkigridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EdoreczeniabuttonEdit.Properties).EndInit();
            this.KsefxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.KsefgroupControl).EndInit();
            this.KsefgroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.KsefSkrzynkigridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.KsefSkrzynkigridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.KsefrepositoryItemTextEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.KsefbuttonEdit.Properties).EndInit();
            this.PushxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl18).EndInit();
            this.groupControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.PushAktywnecheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.KluczFCMmemoEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dxValidationProvider1).EndInit();
            this.ResumeLayout(false);
        }
    }
}

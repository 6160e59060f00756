/*
 * Sets the layout, captions, fixed choice lists and event handlers for the mail, mail import,
 * numbering, archive, binder and folder grids, and email template controls on the settings form's
 * tabs.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Sekretariat;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sekretariat.Administracja {
  public partial class ParametryFRM : MojaForma {
    /// <summary>
    /// Only configures control fields that already exist. The local image options and four
    /// appearance objects are built solely for the folder editor's "Wyczyść" button.
    /// </summary>
    private void InitializeComponentPart3() {
      EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
      SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
      SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
      SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
      SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
      // 
      // PotwierdzenieEmailcheckEdit
      // 
      PotwierdzenieEmailcheckEdit.Location = new Point(329, 134);
      PotwierdzenieEmailcheckEdit.Name = "PotwierdzenieEmailcheckEdit";
      PotwierdzenieEmailcheckEdit.Properties.Caption = "Wysyłaj potwierdzenie wiadomości e-mail";
      PotwierdzenieEmailcheckEdit.Size = new Size(227, 20);
      PotwierdzenieEmailcheckEdit.TabIndex = 7;
      // 
      // WysylanieKorespondencjicomboBoxEdit
      // 
      WysylanieKorespondencjicomboBoxEdit.Location = new Point(267, 110);
      WysylanieKorespondencjicomboBoxEdit.Name = "WysylanieKorespondencjicomboBoxEdit";
      WysylanieKorespondencjicomboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      WysylanieKorespondencjicomboBoxEdit.Properties.Items.AddRange(new object[] { "TAK", "NIE", "WYŁĄCZONE" });
      WysylanieKorespondencjicomboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      WysylanieKorespondencjicomboBoxEdit.Size = new Size(70, 20);
      WysylanieKorespondencjicomboBoxEdit.TabIndex = 6;
      // 
      // labelControl28
      // 
      labelControl28.Location = new Point(8, 113);
      labelControl28.Name = "labelControl28";
      labelControl28.Size = new Size(250, 13);
      labelControl28.TabIndex = 5;
      labelControl28.Text = "Wysyłanie korespondencji e-mailem do pracowników";
      // 
      // TestsimpleButton
      // 
      TestsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
      TestsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      TestsimpleButton.Location = new Point(473, 108);
      TestsimpleButton.Name = "TestsimpleButton";
      TestsimpleButton.Size = new Size(145, 23);
      TestsimpleButton.TabIndex = 4;
      TestsimpleButton.Text = "Testuj ustawienia konta";
      TestsimpleButton.Click += new EventHandler(TestsimpleButton_Click);
      // 
      // HasloPowiadomieniatextEdit
      // 
      HasloPowiadomieniatextEdit.Location = new Point(288, 54);
      HasloPowiadomieniatextEdit.Name = "HasloPowiadomieniatextEdit";
      HasloPowiadomieniatextEdit.Properties.MaxLength = 80;
      HasloPowiadomieniatextEdit.Properties.PasswordChar = '*';
      HasloPowiadomieniatextEdit.Size = new Size(258, 20);
      HasloPowiadomieniatextEdit.TabIndex = 3;
      // 
      // SmtpPowiadomieniatextEdit
      // 
      SmtpPowiadomieniatextEdit.Location = new Point(40, 54);
      SmtpPowiadomieniatextEdit.Name = "SmtpPowiadomieniatextEdit";
      SmtpPowiadomieniatextEdit.Properties.MaxLength = 80;
      SmtpPowiadomieniatextEdit.Size = new Size(204, 20);
      SmtpPowiadomieniatextEdit.TabIndex = 2;
      // 
      // NazwatextEdit
      // 
      NazwatextEdit.Location = new Point(288, 28);
      NazwatextEdit.Name = "NazwatextEdit";
      NazwatextEdit.Properties.MaxLength = 80;
      NazwatextEdit.Size = new Size(258, 20);
      NazwatextEdit.TabIndex = 1;
      // 
      // EmailtextEdit
      // 
      EmailtextEdit.Location = new Point(40, 28);
      EmailtextEdit.Name = "EmailtextEdit";
      EmailtextEdit.Properties.MaxLength = 80;
      EmailtextEdit.Size = new Size(204, 20);
      EmailtextEdit.TabIndex = 0;
      // 
      // labelControl14
      // 
      labelControl14.Location = new Point(250, 31);
      labelControl14.Name = "labelControl14";
      labelControl14.Size = new Size(32, 13);
      labelControl14.TabIndex = 4;
      labelControl14.Text = "Nazwa";
      // 
      // labelControl13
      // 
      labelControl13.Location = new Point(8, 57);
      labelControl13.Name = "labelControl13";
      labelControl13.Size = new Size(26, 13);
      labelControl13.TabIndex = 3;
      labelControl13.Text = "SMTP";
      // 
      // labelControl12
      // 
      labelControl12.Location = new Point(250, 57);
      labelControl12.Name = "labelControl12";
      labelControl12.Size = new Size(27, 13);
      labelControl12.TabIndex = 2;
      labelControl12.Text = "Hasło";
      // 
      // labelControl10
      // 
      labelControl10.Location = new Point(10, 31);
      labelControl10.Name = "labelControl10";
      labelControl10.Size = new Size(24, 13);
      labelControl10.TabIndex = 0;
      labelControl10.Text = "Email";
      // 
      // ParametryCdxtraTabPage
      // 
      ParametryCdxtraTabPage.Controls.Add(groupControl14);
      ParametryCdxtraTabPage.Controls.Add(WorkFlowgroupControl);
      ParametryCdxtraTabPage.Controls.Add(groupControl13);
      ParametryCdxtraTabPage.Controls.Add(groupControl12);
      ParametryCdxtraTabPage.Controls.Add(groupControl11);
      ParametryCdxtraTabPage.Controls.Add(groupControl10);
      ParametryCdxtraTabPage.Name = "ParametryCdxtraTabPage";
      ParametryCdxtraTabPage.Size = new Size(700, 582);
      ParametryCdxtraTabPage.Text = "Parametry cd..";
      // 
      // groupControl14
      // 
      groupControl14.Controls.Add(ImportOtrzymanaWgcomboBoxEdit);
      groupControl14.Controls.Add(labelControl51);
      groupControl14.Controls.Add(ImportOtrzymanaFolderbuttonEdit);
      groupControl14.Controls.Add(labelControl50);
      groupControl14.Controls.Add(ImportJakocomboBoxEdit);
      groupControl14.Controls.Add(labelControl49);
      groupControl14.Controls.Add(ImportDokKontrahentcomboBoxEdit);
      groupControl14.Controls.Add(labelControl48);
      groupControl14.Controls.Add(ImportKorEMLcheckEdit);
      groupControl14.Controls.Add(TestImportKorespondencjisimpleButton);
      groupControl14.Controls.Add(ImportDokHaslotextEdit);
      groupControl14.Controls.Add(labelControl47);
      groupControl14.Controls.Add(ImportDokEmailtextEdit);
      groupControl14.Controls.Add(labelControl46);
      groupControl14.Controls.Add(ImportDokSSLcheckEdit);
      groupControl14.Controls.Add(ImportKorPortspinEdit);
      groupControl14.Controls.Add(labelControl45);
      groupControl14.Controls.Add(ImportKorServertextEdit);
      groupControl14.Controls.Add(labelControl44);
      groupControl14.Location = new Point(5, 380);
      groupControl14.Name = "groupControl14";
      groupControl14.Size = new Size(692, 195);
      groupControl14.TabIndex = 9;
      groupControl14.Text = "Import korespondencji otrzymanej";
      // 
      // ImportOtrzymanaWgcomboBoxEdit
      // 
      ImportOtrzymanaWgcomboBoxEdit.Location = new Point(144, 112);
      ImportOtrzymanaWgcomboBoxEdit.Name = "ImportOtrzymanaWgcomboBoxEdit";
      ImportOtrzymanaWgcomboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      ImportOtrzymanaWgcomboBoxEdit.Properties.Items.AddRange(new object[] { "email", "nazwa" });
      ImportOtrzymanaWgcomboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      ImportOtrzymanaWgcomboBoxEdit.Size = new Size(100, 20);
      ImportOtrzymanaWgcomboBoxEdit.TabIndex = 52;
      // 
      // labelControl51
      // 
      labelControl51.Location = new Point(14, 115);
      labelControl51.Name = "labelControl51";
      labelControl51.Size = new Size(125, 13);
      labelControl51.TabIndex = 51;
      labelControl51.Text = "Wyszukuj kontrahenta wg";
      // 
      // ImportOtrzymanaFolderbuttonEdit
      // 
      ImportOtrzymanaFolderbuttonEdit.Location = new Point(183, 148);
      ImportOtrzymanaFolderbuttonEdit.Name = "ImportOtrzymanaFolderbuttonEdit";
      editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_clear";
      editorButtonImageOptions1.SvgImageSize = new Size(16, 16);
      ImportOtrzymanaFolderbuttonEdit.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(),
        new EditorButton(ButtonPredefines.Glyph, "Wyczyść", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Wyczyść", null, null, ToolTipAnchor.Default) });
      ImportOtrzymanaFolderbuttonEdit.Properties.HideSelection = false;
      ImportOtrzymanaFolderbuttonEdit.Properties.ReadOnly = true;
      ImportOtrzymanaFolderbuttonEdit.Size = new Size(297, 24);
      ImportOtrzymanaFolderbuttonEdit.TabIndex = 49;
      ImportOtrzymanaFolderbuttonEdit.ButtonClick += new ButtonPressedEventHandler(ImportOtrzymanaFolderbuttonEdit_ButtonClick);
      // 
      // labelControl50
      // 
      labelControl50.Location = new Point(12, 153);
      labelControl50.Name = "labelControl50";
      labelControl50.Size = new Size(165, 13);
      labelControl50.TabIndex = 50;
      labelControl50.Text = "Importuj korespondencję z folderu";
      // 
      // ImportJakocomboBoxEdit
      // 
      ImportJakocomboBoxEdit.Location = new Point(328, 78);
      ImportJakocomboBoxEdit.Name = "ImportJakocomboBoxEdit";
      ImportJakocomboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      ImportJakocomboBoxEdit.Properties.Items.AddRange(new object[] { "Wszystkie maile", "Tylko Pdf", "Tylko Pdf załączniki osobno" });
      ImportJakocomboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      ImportJakocomboBoxEdit.Size = new Size(179, 20);
      ImportJakocomboBoxEdit.TabIndex = 48;
      // 
      // labelControl49
      // 
      labelControl49.Location = new Point(267, 84);
      labelControl49.Name = "labelControl49";
      labelControl49.Size = new Size(55, 13);
      labelControl49.TabIndex = 47;
      labelControl49.Text = "Import jako";
      // 
      // ImportDokKontrahentcomboBoxEdit
      // 
      ImportDokKontrahentcomboBoxEdit.Location = new Point(144, 81);
      ImportDokKontrahentcomboBoxEdit.Name = "ImportDokKontrahentcomboBoxEdit";
      ImportDokKontrahentcomboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      ImportDokKontrahentcomboBoxEdit.Properties.Items.AddRange(new object[] { "Twórz nowego", "Dodaj !Incydentalny" });
      ImportDokKontrahentcomboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      ImportDokKontrahentcomboBoxEdit.Size = new Size(100, 20);
      ImportDokKontrahentcomboBoxEdit.TabIndex = 46;
      // 
      // labelControl48
      // 
      labelControl48.Location = new Point(14, 84);
      labelControl48.Name = "labelControl48";
      labelControl48.Size = new Size(124, 13);
      labelControl48.TabIndex = 45;
      labelControl48.Text = "Kontrahent nie znaleziony";
      // 
      // ImportKorEMLcheckEdit
      // 
      ImportKorEMLcheckEdit.Location = new Point(328, 108);
      ImportKorEMLcheckEdit.Name = "ImportKorEMLcheckEdit";
      ImportKorEMLcheckEdit.Properties.Caption = "Dodawać załącznik EML";
      ImportKorEMLcheckEdit.Size = new Size(136, 20);
      ImportKorEMLcheckEdit.TabIndex = 44;
      // 
      // TestImportKorespondencjisimpleButton
      // 
      TestImportKorespondencjisimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
      TestImportKorespondencjisimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      TestImportKorespondencjisimpleButton.Location = new Point(474, 24);
      TestImportKorespondencjisimpleButton.Name = "TestImportKorespondencjisimpleButton";
      TestImportKorespondencjisimpleButton.Size = new Size(145, 23);
      TestImportKorespondencjisimpleButton.TabIndex = 43;
      TestImportKorespondencjisimpleButton.Text = "Testuj ustawienia konta";
      TestImportKorespondencjisimpleButton.Click += new EventHandler(TestImportKorespondencjisimpleButton_Click);
      // 
      // ImportDokHaslotextEdit
      // 
      ImportDokHaslotextEdit.Location = new Point(328, 52);
      ImportDokHaslotextEdit.Name = "ImportDokHaslotextEdit";
      ImportDokHaslotextEdit.Properties.MaxLength = 80;
      ImportDokHaslotextEdit.Properties.PasswordChar = '*';
      ImportDokHaslotextEdit.Size = new Size(179, 20);
      ImportDokHaslotextEdit.TabIndex = 4;
      // 
      // labelControl47
      // 
      labelControl47.Location = new Point(290, 55);
      labelControl47.Name = "labelControl47";
      labelControl47.Size = new Size(27, 13);
      labelControl47.TabIndex = 42;
      labelControl47.Text = "Hasło";
      // 
      // ImportDokEmailtextEdit
      // 
      ImportDokEmailtextEdit.Location = new Point(79, 52);
      ImportDokEmailtextEdit.Name = "ImportDokEmailtextEdit";
      ImportDokEmailtextEdit.Properties.MaxLength = 80;
      ImportDokEmailtextEdit.Size = new Size(204, 20);
      ImportDokEmailtextEdit.TabIndex = 3;
      // 
      // labelControl46
      // 
      labelControl46.Location = new Point(49, 55);
      labelControl46.Name = "labelControl46";
      labelControl46.Size = new Size(25, 13);
      labelControl46.TabIndex = 41;
      labelControl46.Text = "Login";
      // 
      // ImportDokSSLcheckEdit
      // 
      ImportDokSSLcheckEdit.Location = new Point(412, 26);
      ImportDokSSLcheckEdit.Name = "ImportDokSSLcheckEdit";
      ImportDokSSLcheckEdit.Properties.Caption = "SSL";
      ImportDokSSLcheckEdit.Size = new Size(74, 20);
      ImportDokSSLcheckEdit.TabIndex = 2;
      // 
      // ImportKorPortspinEdit
      // 
      ImportKorPortspinEdit.EditValue = new decimal(new int[] { 993, 0, 0, 0 });
      ImportKorPortspinEdit.Location = new Point(328, 26);
      ImportKorPortspinEdit.Name = "ImportKorPortspinEdit";
      ImportKorPortspinEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
      ImportKorPortspinEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
      ImportKorPortspinEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      ImportKorPortspinEdit.Properties.EditFormat.FormatString = "{0:N0}";
      ImportKorPortspinEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
      ImportKorPortspinEdit.Properties.IsFloatValue = false;
      ImportKorPortspinEdit.Properties.MaskSettings.Set("mask", "N00");
      ImportKorPortspinEdit.Size = new Size(78, 20);
      ImportKorPortspinEdit.TabIndex = 1;
      // 
      // labelControl45
      // 
      labelControl45.Location = new Point(302, 29);
      labelControl45.Name = "labelControl45";
      labelControl45.Size = new Size(20, 13);
      labelControl45.TabIndex = 3;
      labelControl45.Text = "Port";
      // 
      // ImportKorServertextEdit
      // 
      ImportKorServertextEdit.Location = new Point(79, 26);
      ImportKorServertextEdit.Name = "ImportKorServertextEdit";
      ImportKorServertextEdit.Properties.MaxLength = 80;
      ImportKorServertextEdit.Size = new Size(204, 20);
      ImportKorServertextEdit.TabIndex = 0;
      // 
      // labelControl44
      // 
      labelControl44.Location = new Point(14, 29);
      labelControl44.Name = "labelControl44";
      labelControl44.Size = new Size(59, 13);
      labelControl44.TabIndex = 2;
      labelControl44.Text = "Server Imap";
      // 
      // WorkFlowgroupControl
      // 
      WorkFlowgroupControl.Controls.Add(BlokujPrzejazywanieWFcheckEdit);
      WorkFlowgroupControl.Location = new Point(5, 315);
      WorkFlowgroupControl.Name = "WorkFlowgroupControl";
      WorkFlowgroupControl.Size = new Size(692, 59);
      WorkFlowgroupControl.TabIndex = 8;
      WorkFlowgroupControl.Text = "WorkFlow";
      // 
      // BlokujPrzejazywanieWFcheckEdit
      // 
      BlokujPrzejazywanieWFcheckEdit.Location = new Point(10, 25);
      BlokujPrzejazywanieWFcheckEdit.Name = "BlokujPrzejazywanieWFcheckEdit";
      BlokujPrzejazywanieWFcheckEdit.Properties.Caption = "Blokuj przekazywanie WorkFlow";
      BlokujPrzejazywanieWFcheckEdit.Size = new Size(207, 20);
      BlokujPrzejazywanieWFcheckEdit.TabIndex = 0;
      // 
      // groupControl13
      // 
      groupControl13.Controls.Add(AneksyNumeracjasimpleButton);
      groupControl13.Controls.Add(CzlonAneksycomboBoxEdit);
      groupControl13.Controls.Add(labelControl38);
      groupControl13.Controls.Add(AneksySeparatortextEdit);
      groupControl13.Controls.Add(labelControl39);
      groupControl13.Controls.Add(AneksyNumeracjatextEdit);
      groupControl13.Controls.Add(labelControl40);
      groupControl13.Location = new Point(5, 10);
      groupControl13.Name = "groupControl13";
      groupControl13.Size = new Size(692, 65);
      groupControl13.TabIndex = 7;
      groupControl13.Text = "Aneksy";
      // 
      // AneksyNumeracjasimpleButton
      // 
      AneksyNumeracjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
      AneksyNumeracjasimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      AneksyNumeracjasimpleButton.Location = new Point(585, 29);
      AneksyNumeracjasimpleButton.Name = "AneksyNumeracjasimpleButton";
      AneksyNumeracjasimpleButton.Size = new Size(27, 23);
      AneksyNumeracjasimpleButton.TabIndex = 3;
      AneksyNumeracjasimpleButton.Click += new EventHandler(AneksyNumeracjasimpleButton_Click);
      // 
      // CzlonAneksycomboBoxEdit
      // 
      CzlonAneksycomboBoxEdit.Location = new Point(479, 32);
      CzlonAneksycomboBoxEdit.Name = "CzlonAneksycomboBoxEdit";
      CzlonAneksycomboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      CzlonAneksycomboBoxEdit.Properties.Items.AddRange(new object[] { "Numer", "Numerx5", "Miesiac", "Miesiac2", "Rok2", "Rok4" });
      CzlonAneksycomboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      CzlonAneksycomboBoxEdit.Size = new Size(100, 20);
      CzlonAneksycomboBoxEdit.TabIndex = 2;
      // 
      // labelControl38
      // 
      labelControl38.Location = new Point(446, 35);
      labelControl38.Name = "labelControl38";
      labelControl38.Size = new Size(27, 13);
      labelControl38.TabIndex = 40;
      labelControl38.Text = "Człon";
      // 
      // AneksySeparatortextEdit
      // 
      AneksySeparatortextEdit.Location = new Point(399, 32);
      AneksySeparatortextEdit.Name = "AneksySeparatortextEdit";
      AneksySeparatortextEdit.Properties.MaxLength = 1;
      AneksySeparatortextEdit.Size = new Size(41, 20);
      AneksySeparatortextEdit.TabIndex = 1;
      // 
      // labelControl39
      // 
      labelControl39.Location = new Point(345, 35);
      labelControl39.Name = "labelControl39";
      labelControl39.Size = new Size(48, 13);
      labelControl39.TabIndex = 38;
      labelControl39.Text = "Separator";
      // 
      // AneksyNumeracjatextEdit
      // 
      AneksyNumeracjatextEdit.Location = new Point(66, 32);
      AneksyNumeracjatextEdit.Name = "AneksyNumeracjatextEdit";
      AneksyNumeracjatextEdit.Properties.MaxLength = 80;
      AneksyNumeracjatextEdit.Size = new Size(268, 20);
      AneksyNumeracjatextEdit.TabIndex = 0;
      // 
      // labelControl40
      // 
      labelControl40.Location = new Point(12, 35);
      labelControl40.Name = "labelControl40";
      labelControl40.Size = new Size(51, 13);
      labelControl40.TabIndex = 36;
      labelControl40.Text = "Numeracja";
      // 
      // groupControl12
      // 
      groupControl12.Controls.Add(LiczenieMiejscaArchiwumcheckEdit);
      groupControl12.Controls.Add(SegregatorWWWlookUpEdit);
      groupControl12.Controls.Add(labelControl37);
      groupControl12.Controls.Add(AdresSerweraArchiwumtextEdit);
      groupControl12.Controls.Add(labelControl33);
      groupControl12.Location = new Point(5, 223);
      groupControl12.Name = "groupControl12";
      groupControl12.Size = new Size(692, 86);
      groupControl12.TabIndex = 6;
      groupControl12.Text = "Archiwum";
      // 
      // LiczenieMiejscaArchiwumcheckEdit
      // 
      LiczenieMiejscaArchiwumcheckEdit.Location = new Point(431, 26);
      LiczenieMiejscaArchiwumcheckEdit.Name = "LiczenieMiejscaArchiwumcheckEdit";
      LiczenieMiejscaArchiwumcheckEdit.Properties.Caption = "Obliczaj miejsce w Archiwum";
      LiczenieMiejscaArchiwumcheckEdit.Size = new Size(181, 20);
      LiczenieMiejscaArchiwumcheckEdit.TabIndex = 42;
      // 
      // SegregatorWWWlookUpEdit
      // 
      SegregatorWWWlookUpEdit.Location = new Point(137, 51);
      SegregatorWWWlookUpEdit.Name = "SegregatorWWWlookUpEdit";
      SegregatorWWWlookUpEdit.Properties.AllowNullInput = DefaultBoolean.True;
      SegregatorWWWlookUpEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      SegregatorWWWlookUpEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("Nazwa", "Nazwa"),
        new LookUpColumnInfo("Baza", "Baza"),
        new LookUpColumnInfo("Wielkosc", "Wielkość") });
      SegregatorWWWlookUpEdit.Properties.DisplayMember = "Nazwa";
      SegregatorWWWlookUpEdit.Properties.NullText = "";
      SegregatorWWWlookUpEdit.Properties.ValueMember = "Id";
      SegregatorWWWlookUpEdit.Size = new Size(268, 20);
      SegregatorWWWlookUpEdit.TabIndex = 41;
      // 
      // labelControl37
      // 
      labelControl37.Location = new Point(44, 54);
      labelControl37.Name = "labelControl37";
      labelControl37.Size = new Size(87, 13);
      labelControl37.TabIndex = 40;
      labelControl37.Text = "Segregator WWW";
      // 
      // AdresSerweraArchiwumtextEdit
      // 
      AdresSerweraArchiwumtextEdit.Location = new Point(137, 25);
      AdresSerweraArchiwumtextEdit.Name = "AdresSerweraArchiwumtextEdit";
      AdresSerweraArchiwumtextEdit.Properties.MaxLength = 80;
      AdresSerweraArchiwumtextEdit.Size = new Size(268, 20);
      AdresSerweraArchiwumtextEdit.TabIndex = 37;
      // 
      // labelControl33
      // 
      labelControl33.Location = new Point(12, 28);
      labelControl33.Name = "labelControl33";
      labelControl33.Size = new Size(119, 13);
      labelControl33.TabIndex = 38;
      labelControl33.Text = "Adres serwera Archiwum";
      // 
      // groupControl11
      // 
      groupControl11.Controls.Add(ExportujDefinicjeWydrukowsimpleButton);
      groupControl11.Controls.Add(WydrukiParcheckEdit);
      groupControl11.Location = new Point(5, 145);
      groupControl11.Name = "groupControl11";
      groupControl11.Size = new Size(692, 72);
      groupControl11.TabIndex = 5;
      groupControl11.Text = "Wydruki";
      // 
      // ExportujDefinicjeWydrukowsimpleButton
      // 
      ExportujDefinicjeWydrukowsimpleButton.Location = new Point(12, 32);
      ExportujDefinicjeWydrukowsimpleButton.Name = "ExportujDefinicjeWydrukowsimpleButton";
      ExportujDefinicjeWydrukowsimpleButton.Size = new Size(143, 23);
      ExportujDefinicjeWydrukowsimpleButton.TabIndex = 39;
      ExportujDefinicjeWydrukowsimpleButton.Text = "Eksportuj wydruki do pliku";
      ExportujDefinicjeWydrukowsimpleButton.Click += new EventHandler(ExportujDefinicjeWydrukowsimpleButton_Click);
      // 
      // WydrukiParcheckEdit
      // 
      WydrukiParcheckEdit.Location = new Point(412, 30);
      WydrukiParcheckEdit.Name = "WydrukiParcheckEdit";
      WydrukiParcheckEdit.Properties.Caption = "Używaj wydruków Crystal Reports";
      WydrukiParcheckEdit.Size = new Size(207, 20);
      WydrukiParcheckEdit.TabIndex = 38;
      WydrukiParcheckEdit.Visible = false;
      // 
      // groupControl10
      // 
      groupControl10.Controls.Add(ZasobyNumeracjasimpleButton);
      groupControl10.Controls.Add(CzlonZasobycomboBoxEdit);
      groupControl10.Controls.Add(labelControl34);
      groupControl10.Controls.Add(ZasobySeparatortextEdit);
      groupControl10.Controls.Add(labelControl35);
      groupControl10.Controls.Add(ZasobyNumeracjatextEdit);
      groupControl10.Controls.Add(labelControl36);
      groupControl10.Location = new Point(5, 78);
      groupControl10.Name = "groupControl10";
      groupControl10.Size = new Size(692, 62);
      groupControl10.TabIndex = 4;
      groupControl10.Text = "Zasoby";
      // 
      // ZasobyNumeracjasimpleButton
      // 
      ZasobyNumeracjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
      ZasobyNumeracjasimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      ZasobyNumeracjasimpleButton.Location = new Point(585, 29);
      ZasobyNumeracjasimpleButton.Name = "ZasobyNumeracjasimpleButton";
      ZasobyNumeracjasimpleButton.Size = new Size(27, 23);
      ZasobyNumeracjasimpleButton.TabIndex = 3;
      ZasobyNumeracjasimpleButton.Click += new EventHandler(ZasobyNumeracjasimpleButton_Click);
      // 
      // CzlonZasobycomboBoxEdit
      // 
      CzlonZasobycomboBoxEdit.Location = new Point(479, 32);
      CzlonZasobycomboBoxEdit.Name = "CzlonZasobycomboBoxEdit";
      CzlonZasobycomboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      CzlonZasobycomboBoxEdit.Properties.Items.AddRange(new object[] { "Symbol", "Numer", "Numerx5", "Miesiac", "Miesiac2", "Rok2", "Rok4" });
      CzlonZasobycomboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      CzlonZasobycomboBoxEdit.Size = new Size(100, 20);
      CzlonZasobycomboBoxEdit.TabIndex = 2;
      // 
      // labelControl34
      // 
      labelControl34.Location = new Point(446, 35);
      labelControl34.Name = "labelControl34";
      labelControl34.Size = new Size(27, 13);
      labelControl34.TabIndex = 40;
      labelControl34.Text = "Człon";
      // 
      // ZasobySeparatortextEdit
      // 
      ZasobySeparatortextEdit.Location = new Point(399, 32);
      ZasobySeparatortextEdit.Name = "ZasobySeparatortextEdit";
      ZasobySeparatortextEdit.Properties.MaxLength = 1;
      ZasobySeparatortextEdit.Size = new Size(41, 20);
      ZasobySeparatortextEdit.TabIndex = 1;
      // 
      // labelControl35
      // 
      labelControl35.Location = new Point(345, 35);
      labelControl35.Name = "labelControl35";
      labelControl35.Size = new Size(48, 13);
      labelControl35.TabIndex = 38;
      labelControl35.Text = "Separator";
      // 
      // ZasobyNumeracjatextEdit
      // 
      ZasobyNumeracjatextEdit.Location = new Point(66, 32);
      ZasobyNumeracjatextEdit.Name = "ZasobyNumeracjatextEdit";
      ZasobyNumeracjatextEdit.Properties.MaxLength = 80;
      ZasobyNumeracjatextEdit.Size = new Size(268, 20);
      ZasobyNumeracjatextEdit.TabIndex = 0;
      // 
      // labelControl36
      // 
      labelControl36.Location = new Point(12, 35);
      labelControl36.Name = "labelControl36";
      labelControl36.Size = new Size(51, 13);
      labelControl36.TabIndex = 36;
      labelControl36.Text = "Numeracja";
      // 
      // ArchiwumxtraTabPage
      // 
      ArchiwumxtraTabPage.Controls.Add(ArchiwumxtraTabControl);
      ArchiwumxtraTabPage.Name = "ArchiwumxtraTabPage";
      ArchiwumxtraTabPage.Size = new Size(700, 582);
      ArchiwumxtraTabPage.Text = "Archiwum";
      // 
      // ArchiwumxtraTabControl
      // 
      ArchiwumxtraTabControl.HeaderLocation = TabHeaderLocation.Left;
      ArchiwumxtraTabControl.HeaderOrientation = TabOrientation.Vertical;
      ArchiwumxtraTabControl.Location = new Point(3, 3);
      ArchiwumxtraTabControl.Name = "ArchiwumxtraTabControl";
      ArchiwumxtraTabControl.SelectedTabPage = SegregatoryxtraTabPage;
      ArchiwumxtraTabControl.Size = new Size(694, 557);
      ArchiwumxtraTabControl.TabIndex = 1;
      ArchiwumxtraTabControl.TabPages.AddRange(new XtraTabPage[] { SegregatoryxtraTabPage, TeczkixtraTabPage });
      // 
      // SegregatoryxtraTabPage
      // 
      SegregatoryxtraTabPage.Controls.Add(groupControl4);
      SegregatoryxtraTabPage.Name = "SegregatoryxtraTabPage";
      SegregatoryxtraTabPage.Size = new Size(668, 555);
      SegregatoryxtraTabPage.Text = "Segregatory";
      // 
      // groupControl4
      // 
      groupControl4.Controls.Add(UsunSegregatorysimpleButton);
      groupControl4.Controls.Add(SegregatorygridControl);
      groupControl4.Controls.Add(DodajSegregatorysimpleButton);
      groupControl4.Dock = DockStyle.Fill;
      groupControl4.Location = new Point(0, 0);
      groupControl4.Name = "groupControl4";
      groupControl4.Size = new Size(668, 555);
      groupControl4.TabIndex = 0;
      groupControl4.Text = "Lista segregatorów";
      // 
      // UsunSegregatorysimpleButton
      // 
      UsunSegregatorysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
      UsunSegregatorysimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      UsunSegregatorysimpleButton.Location = new Point(163, 25);
      UsunSegregatorysimpleButton.Name = "UsunSegregatorysimpleButton";
      UsunSegregatorysimpleButton.Size = new Size(128, 23);
      UsunSegregatorysimpleButton.TabIndex = 2;
      UsunSegregatorysimpleButton.Text = "Usuń zaznaczone";
      UsunSegregatorysimpleButton.Click += new EventHandler(UsunSegregatorysimpleButton_Click);
      // 
      // SegregatorygridControl
      // 
      SegregatorygridControl.Location = new Point(6, 54);
      SegregatorygridControl.MainView = SegregatorygridView;
      SegregatorygridControl.Name = "SegregatorygridControl";
      SegregatorygridControl.Size = new Size(657, 485);
      SegregatorygridControl.TabIndex = 1;
      SegregatorygridControl.ViewCollection.AddRange(new BaseView[] { SegregatorygridView });
      // 
      // SegregatorygridView
      // 
      SegregatorygridView.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn6, gridColumn3, gridColumn4, gridColumn5, PolkagridColumn });
      SegregatorygridView.GridControl = SegregatorygridControl;
      SegregatorygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
      SegregatorygridView.Name = "SegregatorygridView";
      SegregatorygridView.OptionsDetail.EnableMasterViewMode = false;
      SegregatorygridView.OptionsSelection.MultiSelect = true;
      SegregatorygridView.CellValueChanging += new CellValueChangedEventHandler(SegregatorygridView_CellValueChanging);
      // 
      // gridColumn1
      // 
      gridColumn1.Caption = "Nazwa";
      gridColumn1.FieldName = "Nazwa";
      gridColumn1.Name = "gridColumn1";
      gridColumn1.Visible = true;
      gridColumn1.VisibleIndex = 0;
      // 
      // gridColumn2
      // 
      gridColumn2.Caption = "Baza";
      gridColumn2.FieldName = "Baza";
      gridColumn2.Name = "gridColumn2";
      gridColumn2.OptionsColumn.AllowEdit = false;
      gridColumn2.Visible = true;
      gridColumn2.VisibleIndex = 1;
      // 
      // gridColumn6
      // 
      gridColumn6.Caption = "Półka";
      gridColumn6.FieldName = "PolkaStr";
      gridColumn6.Name = "gridColumn6";
      gridColumn6.OptionsColumn.AllowEdit = false;
      gridColumn6.Visible = true;
      gridColumn6.VisibleIndex = 2;
      // 
      // gridColumn3
      // 
      gridColumn3.Caption = "Kolor";
      gridColumn3.FieldName = "Kolor";
      gridColumn3.Name = "gridColumn3";
      gridColumn3.OptionsColumn.AllowEdit = false;
      gridColumn3.Visible = true;
      gridColumn3.VisibleIndex = 3;
      // 
      // gridColumn4
      // 
      gridColumn4.Caption = "Wielkość";
      gridColumn4.FieldName = "Wielkosc";
      gridColumn4.Name = "gridColumn4";
      gridColumn4.Visible = true;
      gridColumn4.VisibleIndex = 4;
      // 
      // gridColumn5
      // 
      gridColumn5.Caption = "Położenie";
      gridColumn5.FieldName = "Polozenie";
      gridColumn5.Name = "gridColumn5";
      gridColumn5.Visible = true;
      gridColumn5.VisibleIndex = 5;
      // 
      // PolkagridColumn
      // 
      PolkagridColumn.Caption = "Id Półki";
      PolkagridColumn.DisplayFormat.FormatString = "{0}";
      PolkagridColumn.DisplayFormat.FormatType = FormatType.Numeric;
      PolkagridColumn.FieldName = "Polka";
      PolkagridColumn.Name = "PolkagridColumn";
      PolkagridColumn.UnboundType = UnboundColumnType.Integer;
      PolkagridColumn.Visible = true;
      PolkagridColumn.VisibleIndex = 6;
      // 
      // DodajSegregatorysimpleButton
      // 
      DodajSegregatorysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
      DodajSegregatorysimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      DodajSegregatorysimpleButton.Location = new Point(5, 25);
      DodajSegregatorysimpleButton.Name = "DodajSegregatorysimpleButton";
      DodajSegregatorysimpleButton.Size = new Size(152, 23);
      DodajSegregatorysimpleButton.TabIndex = 0;
      DodajSegregatorysimpleButton.Text = "Dodaj nowe segregatory";
      DodajSegregatorysimpleButton.Click += new EventHandler(DodajSegregatorysimpleButton_Click);
      // 
      // TeczkixtraTabPage
      // 
      TeczkixtraTabPage.Controls.Add(groupControl7);
      TeczkixtraTabPage.Name = "TeczkixtraTabPage";
      TeczkixtraTabPage.Size = new Size(668, 555);
      TeczkixtraTabPage.Text = "Teczki";
      // 
      // groupControl7
      // 
      groupControl7.Controls.Add(TeczkigridControl);
      groupControl7.Controls.Add(UsunTeczkisimpleButton);
      groupControl7.Controls.Add(TeczkisimpleButton);
      groupControl7.Dock = DockStyle.Fill;
      groupControl7.Location = new Point(0, 0);
      groupControl7.Name = "groupControl7";
      groupControl7.Size = new Size(668, 555);
      groupControl7.TabIndex = 0;
      groupControl7.Text = "Lista teczek";
      // 
      // TeczkigridControl
      // 
      TeczkigridControl.Location = new Point(6, 54);
      TeczkigridControl.MainView = TeczkigridView;
      TeczkigridControl.Name = "TeczkigridControl";
      TeczkigridControl.Size = new Size(657, 496);
      TeczkigridControl.TabIndex = 5;
      TeczkigridControl.ViewCollection.AddRange(new BaseView[] { TeczkigridView });
      // 
      // TeczkigridView
      // 
      TeczkigridView.Columns.AddRange(new GridColumn[] { gridColumn7, gridColumn8, gridColumn11 });
      TeczkigridView.GridControl = TeczkigridControl;
      TeczkigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
      TeczkigridView.Name = "TeczkigridView";
      TeczkigridView.OptionsDetail.EnableMasterViewMode = false;
      TeczkigridView.OptionsSelection.MultiSelect = true;
      // 
      // gridColumn7
      // 
      gridColumn7.Caption = "Nazwa";
      gridColumn7.FieldName = "Nazwa";
      gridColumn7.Name = "gridColumn7";
      gridColumn7.OptionsColumn.AllowEdit = false;
      gridColumn7.Visible = true;
      gridColumn7.VisibleIndex = 0;
      // 
      // gridColumn8
      // 
      gridColumn8.Caption = "Baza";
      gridColumn8.FieldName = "Baza";
      gridColumn8.Name = "gridColumn8";
      gridColumn8.OptionsColumn.AllowEdit = false;
      gridColumn8.Visible = true;
      gridColumn8.VisibleIndex = 1;
      // 
      // gridColumn11
      // 
      gridColumn11.Caption = "Wielkość";
      gridColumn11.FieldName = "Wielkosc";
      gridColumn11.Name = "gridColumn11";
      gridColumn11.Visible = true;
      gridColumn11.VisibleIndex = 2;
      // 
      // UsunTeczkisimpleButton
      // 
      UsunTeczkisimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
      UsunTeczkisimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      UsunTeczkisimpleButton.Location = new Point(163, 25);
      UsunTeczkisimpleButton.Name = "UsunTeczkisimpleButton";
      UsunTeczkisimpleButton.Size = new Size(128, 23);
      UsunTeczkisimpleButton.TabIndex = 4;
      UsunTeczkisimpleButton.Text = "Usuń zaznaczone";
      UsunTeczkisimpleButton.Click += new EventHandler(UsunTeczkisimpleButton_Click);
      // 
      // TeczkisimpleButton
      // 
      TeczkisimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
      TeczkisimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      TeczkisimpleButton.Location = new Point(5, 25);
      TeczkisimpleButton.Name = "TeczkisimpleButton";
      TeczkisimpleButton.Size = new Size(152, 23);
      TeczkisimpleButton.TabIndex = 3;
      TeczkisimpleButton.Text = "Dodaj nowe teczki";
      TeczkisimpleButton.Click += new EventHandler(TeczkisimpleButton_Click_1);
      // 
      // SzablonEmailxtraTabPage
      // 
      SzablonEmailxtraTabPage.Controls.Add(SzablonyEmailxtraTabControl);
      SzablonEmailxtraTabPage.Name = "SzablonEmailxtraTabPage";
      SzablonEmailxtraTabPage.Size = new Size(700, 582);
      SzablonEmailxtraTabPage.Text = "Szablon email";
      // 
      // SzablonyEmailxtraTabControl
      // 
      SzablonyEmailxtraTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      SzablonyEmailxtraTabControl.Location = new Point(3, 3);
      SzablonyEmailxtraTabControl.Name = "SzablonyEmailxtraTabControl";
      SzablonyEmailxtraTabControl.SelectedTabPage = SzablonKorespondencjixtraTabPage;
      SzablonyEmailxtraTabControl.Size = new Size(694, 576);
      SzablonyEmailxtraTabControl.TabIndex = 0;
      SzablonyEmailxtraTabControl.TabPages.AddRange(new XtraTabPage[] { SzablonKorespondencjixtraTabPage, SzablonZadaniaxtraTabPage });
      // 
      // SzablonKorespondencjixtraTabPage
      // 
      SzablonKorespondencjixtraTabPage.Controls.Add(SzablonKorespondencjiDomyslnysimpleButton);
      SzablonKorespondencjixtraTabPage.Controls.Add(memoEditSzablonEmail);
      SzablonKorespondencjixtraTabPage.Name = "SzablonKorespondencjixtraTabPage";
      SzablonKorespondencjixtraTabPage.Size = new Size(692, 551);
      SzablonKorespondencjixtraTabPage.Text = "Korespondencja";
      // 
      // memoEditSzablonEmail
      // 
      memoEditSzablonEmail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      memoEditSzablonEmail.Location = new Point(3, 32);
      memoEditSzablonEmail.Name = "memoEditSzablonEmail";
      memoEditSzablonEmail.Size = new Size(686, 511);
      memoEditSzablonEmail.TabIndex = 2;
      // 
      // SzablonKorespondencjiDomyslnysimpleButton
      // 
      SzablonKorespondencjiDomyslnysimpleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      SzablonKorespondencjiDomyslnysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_undo";
      SzablonKorespondencjiDomyslnysimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
      SzablonKorespondencjiDomyslnysimpleButton.Location = new Point(537, 3);
      SzablonKorespondencjiDomyslnysimpleButton.Name = "SzablonKorespondencjiDomyslnysimpleButton";
      SzablonKorespondencjiDomyslnysimpleButton.Size = new Size(152, 23);
      SzablonKorespondencjiDomyslnysimpleButton.TabIndex = 3;
    }
  }
}

/*
 * Sets positions, captions, masks, list items and event handlers for the parameter form's
 * attachment, numbering, SMS and e-mail controls.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Sekretariat.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    public partial class ParametryFRM : MojaForma
    {
        /// <summary>
        /// Must run after these controls are constructed, because it only assigns their properties
        /// and never creates them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // ZapisNazwyNrKorespondencjicheckEdit
            // 
            this.ZapisNazwyNrKorespondencjicheckEdit.Properties.Caption = "Zapis nazwy załącznika nr korespondencji";
            this.ZapisNazwyNrKorespondencjicheckEdit.Size = new System.Drawing.Size(224, 20);
            this.ZapisNazwyNrKorespondencjicheckEdit.TabIndex = 33;
            this.ZapisNazwyNrKorespondencjicheckEdit.ToolTip = "Zapisuje załącznik jako nazwa uzywa numer korespondencji";
            // 
            // ZalacznikiNaDyskucheckEdit
            // 
            this.ZalacznikiNaDyskucheckEdit.EditValue = true;
            this.ZalacznikiNaDyskucheckEdit.Location = new System.Drawing.Point(160, 137);
            this.ZalacznikiNaDyskucheckEdit.Name = "ZalacznikiNaDyskucheckEdit";
            this.ZalacznikiNaDyskucheckEdit.Properties.Caption = "Dodawanie załączników na dysku";
            this.ZalacznikiNaDyskucheckEdit.Size = new System.Drawing.Size(187, 20);
            this.ZalacznikiNaDyskucheckEdit.TabIndex = 32;
            this.ZalacznikiNaDyskucheckEdit.ToolTip = "Wyłącza możliwość dodawania załączników jako odnośniki na dysku";
            // 
            // PdfViewcheckEdit
            // 
            this.PdfViewcheckEdit.EditValue = true;
            this.PdfViewcheckEdit.Location = new System.Drawing.Point(8, 137);
            this.PdfViewcheckEdit.Name = "PdfViewcheckEdit";
            this.PdfViewcheckEdit.Properties.Caption = "Ładuj podgląd plików PDF";
            this.PdfViewcheckEdit.Size = new System.Drawing.Size(157, 20);
            this.PdfViewcheckEdit.TabIndex = 31;
            // 
            // KolorZalacznikaradioGroup
            // 
            this.KolorZalacznikaradioGroup.EditValue = "Wszystkie";
            this.KolorZalacznikaradioGroup.Location = new System.Drawing.Point(13, 106);
            this.KolorZalacznikaradioGroup.Name = "KolorZalacznikaradioGroup";
            this.KolorZalacznikaradioGroup.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.KolorZalacznikaradioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.KolorZalacznikaradioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Obraz kolorowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Obraz w skali szarości"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Obraz czarno-biały")});
            this.KolorZalacznikaradioGroup.Size = new System.Drawing.Size(420, 25);
            this.KolorZalacznikaradioGroup.TabIndex = 30;
            // 
            // ADFcheckEdit
            // 
            this.ADFcheckEdit.Location = new System.Drawing.Point(299, 75);
            this.ADFcheckEdit.Name = "ADFcheckEdit";
            this.ADFcheckEdit.Properties.Caption = "Używaj automatycznego podajnika dokumentów";
            this.ADFcheckEdit.Size = new System.Drawing.Size(256, 20);
            this.ADFcheckEdit.TabIndex = 29;
            // 
            // DPIspinEdit
            // 
            this.DPIspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DPIspinEdit.Location = new System.Drawing.Point(160, 75);
            this.DPIspinEdit.Name = "DPIspinEdit";
            this.DPIspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DPIspinEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.DPIspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DPIspinEdit.Properties.EditFormat.FormatString = "{0:N0}";
            this.DPIspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DPIspinEdit.Properties.IsFloatValue = false;
            this.DPIspinEdit.Properties.MaskSettings.Set("mask", "N00");
            this.DPIspinEdit.Size = new System.Drawing.Size(100, 20);
            this.DPIspinEdit.TabIndex = 3;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(7, 78);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(145, 13);
            this.labelControl18.TabIndex = 28;
            this.labelControl18.Text = "DPI skanowanych załączników";
            // 
            // FolderZalacznikowbuttonEdit
            // 
            this.FolderZalacznikowbuttonEdit.Location = new System.Drawing.Point(103, 49);
            this.FolderZalacznikowbuttonEdit.Name = "FolderZalacznikowbuttonEdit";
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_clear";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FolderZalacznikowbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Wyczyść", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Wyczyść", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.FolderZalacznikowbuttonEdit.Properties.HideSelection = false;
            this.FolderZalacznikowbuttonEdit.Properties.ReadOnly = true;
            this.FolderZalacznikowbuttonEdit.Size = new System.Drawing.Size(297, 24);
            this.FolderZalacznikowbuttonEdit.TabIndex = 2;
            this.FolderZalacznikowbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FolderZalacznikowbuttonEdit_ButtonClick);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(7, 52);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(90, 13);
            this.labelControl17.TabIndex = 26;
            this.labelControl17.Text = "Folder załączników";
            // 
            // MaxRozmiarZalacnikaspinEdit
            // 
            this.MaxRozmiarZalacnikaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaxRozmiarZalacnikaspinEdit.Location = new System.Drawing.Point(455, 24);
            this.MaxRozmiarZalacnikaspinEdit.Name = "MaxRozmiarZalacnikaspinEdit";
            this.MaxRozmiarZalacnikaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MaxRozmiarZalacnikaspinEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.MaxRozmiarZalacnikaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MaxRozmiarZalacnikaspinEdit.Properties.EditFormat.FormatString = "{0:N0}";
            this.MaxRozmiarZalacnikaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MaxRozmiarZalacnikaspinEdit.Properties.IsFloatValue = false;
            this.MaxRozmiarZalacnikaspinEdit.Properties.MaskSettings.Set("mask", "d0");
            this.MaxRozmiarZalacnikaspinEdit.Size = new System.Drawing.Size(100, 20);
            this.MaxRozmiarZalacnikaspinEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(292, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(155, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Max rozmiar załącznika SQL [KB]";
            // 
            // ZazwalajNaZalcheckEdit
            // 
            this.ZazwalajNaZalcheckEdit.EditValue = true;
            this.ZazwalajNaZalcheckEdit.Location = new System.Drawing.Point(5, 25);
            this.ZazwalajNaZalcheckEdit.Name = "ZazwalajNaZalcheckEdit";
            this.ZazwalajNaZalcheckEdit.Properties.Caption = "Zezwalaj na zapisywanie załączników w bazie danych";
            this.ZazwalajNaZalcheckEdit.Size = new System.Drawing.Size(281, 20);
            this.ZazwalajNaZalcheckEdit.TabIndex = 0;
            // 
            // NumeracjagroupControl
            // 
            this.NumeracjagroupControl.Controls.Add(this.PrzykladWyslanalabelControl);
            this.NumeracjagroupControl.Controls.Add(this.PrzykOtrzymanalabelControl);
            this.NumeracjagroupControl.Controls.Add(this.labelControl9);
            this.NumeracjagroupControl.Controls.Add(this.labelControl8);
            this.NumeracjagroupControl.Controls.Add(this.DodajWyslanesimpleButton);
            this.NumeracjagroupControl.Controls.Add(this.DodajOtrzymaneksimpleButton);
            this.NumeracjagroupControl.Controls.Add(this.CzlonWyslanecomboBoxEdit);
            this.NumeracjagroupControl.Controls.Add(this.labelControl6);
            this.NumeracjagroupControl.Controls.Add(this.SeparatorWyslanetextEdit);
            this.NumeracjagroupControl.Controls.Add(this.labelControl7);
            this.NumeracjagroupControl.Controls.Add(this.CzlonOtrzymanecomboBoxEdit);
            this.NumeracjagroupControl.Controls.Add(this.labelControl5);
            this.NumeracjagroupControl.Controls.Add(this.SeparatorOtrzymanetextEdit);
            this.NumeracjagroupControl.Controls.Add(this.labelControl4);
            this.NumeracjagroupControl.Controls.Add(this.FormatWyslanetextEdit);
            this.NumeracjagroupControl.Controls.Add(this.labelControl3);
            this.NumeracjagroupControl.Controls.Add(this.FormatOtrzymanetextEdit);
            this.NumeracjagroupControl.Controls.Add(this.labelControl2);
            this.NumeracjagroupControl.Location = new System.Drawing.Point(3, 12);
            this.NumeracjagroupControl.Name = "NumeracjagroupControl";
            this.NumeracjagroupControl.Size = new System.Drawing.Size(694, 120);
            this.NumeracjagroupControl.TabIndex = 0;
            this.NumeracjagroupControl.Text = "Numeracja dzienników";
            // 
            // PrzykladWyslanalabelControl
            // 
            this.PrzykladWyslanalabelControl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.PrzykladWyslanalabelControl.Appearance.Options.UseFont = true;
            this.PrzykladWyslanalabelControl.Location = new System.Drawing.Point(162, 101);
            this.PrzykladWyslanalabelControl.Name = "PrzykladWyslanalabelControl";
            this.PrzykladWyslanalabelControl.Size = new System.Drawing.Size(5, 13);
            this.PrzykladWyslanalabelControl.TabIndex = 40;
            this.PrzykladWyslanalabelControl.Text = "I";
            // 
            // PrzykOtrzymanalabelControl
            // 
            this.PrzykOtrzymanalabelControl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.PrzykOtrzymanalabelControl.Appearance.Options.UseFont = true;
            this.PrzykOtrzymanalabelControl.Location = new System.Drawing.Point(160, 82);
            this.PrzykOtrzymanalabelControl.Name = "PrzykOtrzymanalabelControl";
            this.PrzykOtrzymanalabelControl.Size = new System.Drawing.Size(7, 13);
            this.PrzykOtrzymanalabelControl.TabIndex = 39;
            this.PrzykOtrzymanalabelControl.Text = "B";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 101);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(136, 13);
            this.labelControl9.TabIndex = 38;
            this.labelControl9.Text = "Przykład numeracji wysłanej";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 82);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(147, 13);
            this.labelControl8.TabIndex = 37;
            this.labelControl8.Text = "Przykład numeracji otrzymanej";
            // 
            // DodajWyslanesimpleButton
            // 
            this.DodajWyslanesimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.DodajWyslanesimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DodajWyslanesimpleButton.Location = new System.Drawing.Point(581, 52);
            this.DodajWyslanesimpleButton.Name = "DodajWyslanesimpleButton";
            this.DodajWyslanesimpleButton.Size = new System.Drawing.Size(27, 23);
            this.DodajWyslanesimpleButton.TabIndex = 7;
            this.DodajWyslanesimpleButton.Click += new System.EventHandler(this.DodajWyslanesimpleButton_Click);
            // 
            // DodajOtrzymaneksimpleButton
            // 
            this.DodajOtrzymaneksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";

            this.DodajOtrzymaneksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DodajOtrzymaneksimpleButton.Location = new System.Drawing.Point(580, 25);
            this.DodajOtrzymaneksimpleButton.Name = "DodajOtrzymaneksimpleButton";
            this.DodajOtrzymaneksimpleButton.Size = new System.Drawing.Size(27, 23);
            this.DodajOtrzymaneksimpleButton.TabIndex = 3;
            this.DodajOtrzymaneksimpleButton.Click += new System.EventHandler(this.DodajOtrzymaneksimpleButton_Click);
            // 
            // CzlonWyslanecomboBoxEdit
            // 
            this.CzlonWyslanecomboBoxEdit.Location = new System.Drawing.Point(474, 55);
            this.CzlonWyslanecomboBoxEdit.Name = "CzlonWyslanecomboBoxEdit";
            this.CzlonWyslanecomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CzlonWyslanecomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Numer",
            "Numerx5",
            "Miesiac",
            "Miesiac2",
            "Rok2",
            "Rok4",
            "Dział",
            "Dotyczy",
            "Dotyczy Symbol",
            "Spolka"});
            this.CzlonWyslanecomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CzlonWyslanecomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.CzlonWyslanecomboBoxEdit.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(442, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 33;
            this.labelControl6.Text = "Człon";
            // 
            // SeparatorWyslanetextEdit
            // 
            this.SeparatorWyslanetextEdit.Location = new System.Drawing.Point(395, 55);
            this.SeparatorWyslanetextEdit.Name = "SeparatorWyslanetextEdit";
            this.SeparatorWyslanetextEdit.Properties.MaxLength = 1;
            this.SeparatorWyslanetextEdit.Size = new System.Drawing.Size(41, 20);
            this.SeparatorWyslanetextEdit.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(341, 58);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 31;
            this.labelControl7.Text = "Separator";
            // 
            // CzlonOtrzymanecomboBoxEdit
            // 
            this.CzlonOtrzymanecomboBoxEdit.Location = new System.Drawing.Point(474, 28);
            this.CzlonOtrzymanecomboBoxEdit.Name = "CzlonOtrzymanecomboBoxEdit";
            this.CzlonOtrzymanecomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CzlonOtrzymanecomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Numer",
            "Numerx5",
            "Miesiac",
            "Miesiac2",
            "Rok2",
            "Rok4",
            "Dział",
            "Dotyczy",
            "Dotyczy Symbol",
            "Spolka"});
            this.CzlonOtrzymanecomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CzlonOtrzymanecomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.CzlonOtrzymanecomboBoxEdit.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(441, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "Człon";
            // 
            // SeparatorOtrzymanetextEdit
            // 
            this.SeparatorOtrzymanetextEdit.Location = new System.Drawing.Point(394, 28);
            this.SeparatorOtrzymanetextEdit.Name = "SeparatorOtrzymanetextEdit";
            this.SeparatorOtrzymanetextEdit.Properties.MaxLength = 1;
            this.SeparatorOtrzymanetextEdit.Size = new System.Drawing.Size(41, 20);
            this.SeparatorOtrzymanetextEdit.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(340, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Separator";
            // 
            // FormatWyslanetextEdit
            // 
            this.FormatWyslanetextEdit.Location = new System.Drawing.Point(66, 55);
            this.FormatWyslanetextEdit.Name = "FormatWyslanetextEdit";
            this.FormatWyslanetextEdit.Properties.MaxLength = 80;
            this.FormatWyslanetextEdit.Size = new System.Drawing.Size(268, 20);
            this.FormatWyslanetextEdit.TabIndex = 4;
            this.FormatWyslanetextEdit.TextChanged += new System.EventHandler(this.FormatFVInktextEdit_TextChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Wysłane";
            // 
            // FormatOtrzymanetextEdit
            // 
            this.FormatOtrzymanetextEdit.Location = new System.Drawing.Point(66, 28);
            this.FormatOtrzymanetextEdit.Name = "FormatOtrzymanetextEdit";
            this.FormatOtrzymanetextEdit.Properties.MaxLength = 80;
            this.FormatOtrzymanetextEdit.Size = new System.Drawing.Size(268, 20);
            this.FormatOtrzymanetextEdit.TabIndex = 0;
            this.FormatOtrzymanetextEdit.TextChanged += new System.EventHandler(this.FormatFVBOKtextEdit_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Otrzymane";
            // 
            // OgolneCdxtraTabPage
            // 
            this.OgolneCdxtraTabPage.Controls.Add(this.groupControl16);
            this.OgolneCdxtraTabPage.Controls.Add(this.groupControl8);
            this.OgolneCdxtraTabPage.Controls.Add(this.groupControl6);
            this.OgolneCdxtraTabPage.Controls.Add(this.groupControl5);
            this.OgolneCdxtraTabPage.Controls.Add(this.groupControl2);
            this.OgolneCdxtraTabPage.Name = "OgolneCdxtraTabPage";
            this.OgolneCdxtraTabPage.Size = new System.Drawing.Size(700, 582);
            this.OgolneCdxtraTabPage.Text = "Parametry";
            // 
            // groupControl16
            // 
            this.groupControl16.Controls.Add(this.UmowyUprawnieniaWgcomboBoxEdit);
            this.groupControl16.Controls.Add(this.KorespondencjaUprawnieniaWgcomboBoxEdit);
            this.groupControl16.Controls.Add(this.labelControl54);
            this.groupControl16.Controls.Add(this.labelControl53);
            this.groupControl16.Location = new System.Drawing.Point(5, 499);
            this.groupControl16.Name = "groupControl16";
            this.groupControl16.Size = new System.Drawing.Size(692, 76);
            this.groupControl16.TabIndex = 4;
            this.groupControl16.Text = "Uprawnienia";
            // 
            // UmowyUprawnieniaWgcomboBoxEdit
            // 
            this.UmowyUprawnieniaWgcomboBoxEdit.Location = new System.Drawing.Point(329, 39);
            this.UmowyUprawnieniaWgcomboBoxEdit.Name = "UmowyUprawnieniaWgcomboBoxEdit";
            this.UmowyUprawnieniaWgcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UmowyUprawnieniaWgcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Uprawnień",
            "Sprawy"});
            this.UmowyUprawnieniaWgcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.UmowyUprawnieniaWgcomboBoxEdit.Size = new System.Drawing.Size(182, 20);
            this.UmowyUprawnieniaWgcomboBoxEdit.TabIndex = 48;
            // 
            // KorespondencjaUprawnieniaWgcomboBoxEdit
            // 
            this.KorespondencjaUprawnieniaWgcomboBoxEdit.Location = new System.Drawing.Point(95, 39);
            this.KorespondencjaUprawnieniaWgcomboBoxEdit.Name = "KorespondencjaUprawnieniaWgcomboBoxEdit";
            this.KorespondencjaUprawnieniaWgcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KorespondencjaUprawnieniaWgcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Uprawnień",
            "Sprawy"});
            this.KorespondencjaUprawnieniaWgcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KorespondencjaUprawnieniaWgcomboBoxEdit.Size = new System.Drawing.Size(182, 20);
            this.KorespondencjaUprawnieniaWgcomboBoxEdit.TabIndex = 47;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(288, 42);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(35, 13);
            this.labelControl54.TabIndex = 38;
            this.labelControl54.Text = "Umowy";
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(12, 42);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(77, 13);
            this.labelControl53.TabIndex = 37;
            this.labelControl53.Text = "Korespondencja";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.PrzypomnienieUmowspinEdit);
            this.groupControl8.Controls.Add(this.labelControl27);
            this.groupControl8.Controls.Add(this.simpleButton1);
            this.groupControl8.Controls.Add(this.CzlonUmowycomboBoxEdit);
            this.groupControl8.Controls.Add(this.labelControl24);
            this.groupControl8.Controls.Add(this.SeparatorUmowytextEdit);
            this.groupControl8.Controls.Add(this.labelControl25);
            this.groupControl8.Controls.Add(this.NumeracjaUmowytextEdit);
            this.groupControl8.Controls.Add(this.labelControl26);
            this.groupControl8.Location = new System.Drawing.Point(5, 390);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(692, 103);
            this.groupControl8.TabIndex = 3;
            this.groupControl8.Text = "Umowy";
            // 
            // PrzypomnienieUmowspinEdit
            // 
            this.PrzypomnienieUmowspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PrzypomnienieUmowspinEdit.Location = new System.Drawing.Point(183, 67);
            this.PrzypomnienieUmowspinEdit.Name = "PrzypomnienieUmowspinEdit";
            this.PrzypomnienieUmowspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PrzypomnienieUmowspinEdit.Properties.DisplayFormat.FormatString = "{0:d0} dni";
            this.PrzypomnienieUmowspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrzypomnienieUmowspinEdit.Properties.EditFormat.FormatString = "{0:d0} dni";
            this.PrzypomnienieUmowspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrzypomnienieUmowspinEdit.Properties.Mask.EditMask = "d0";
            this.PrzypomnienieUmowspinEdit.Size = new System.Drawing.Size(100, 20);
            this.PrzypomnienieUmowspinEdit.TabIndex = 41;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(12, 70);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(165, 13);
            this.labelControl27.TabIndex = 42;
            this.labelControl27.Text = "Przypominaj o wygaśnięciu umowy";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";

            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButton1.Location = new System.Drawing.Point(585, 29);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(27, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // CzlonUmowycomboBoxEdit
            // 
            this.CzlonUmowycomboBoxEdit.Location = new System.Drawing.Point(479, 32);
            this.CzlonUmowycomboBoxEdit.Name = "CzlonUmowycomboBoxEdit";
            this.CzlonUmowycomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CzlonUmowycomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Symbol",
            "Numer",
            "Numerx5",
            "Miesiac",
            "Miesiac2",
            "Rok2",
            "Rok4",
            "Spolka"});
            this.CzlonUmowycomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CzlonUmowycomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.CzlonUmowycomboBoxEdit.TabIndex = 2;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(446, 35);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(27, 13);
            this.labelControl24.TabIndex = 40;
            this.labelControl24.Text = "Człon";
            // 
            // SeparatorUmowytextEdit
            // 
            this.SeparatorUmowytextEdit.Location = new System.Drawing.Point(399, 32);
            this.SeparatorUmowytextEdit.Name = "SeparatorUmowytextEdit";
            this.SeparatorUmowytextEdit.Properties.MaxLength = 1;
            this.SeparatorUmowytextEdit.Size = new System.Drawing.Size(41, 20);
            this.SeparatorUmowytextEdit.TabIndex = 1;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(345, 35);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 13);
            this.labelControl25.TabIndex = 38;
            this.labelControl25.Text = "Separator";
            // 
            // NumeracjaUmowytextEdit
            // 
            this.NumeracjaUmowytextEdit.Location = new System.Drawing.Point(66, 32);
            this.NumeracjaUmowytextEdit.Name = "NumeracjaUmowytextEdit";
            this.NumeracjaUmowytextEdit.Properties.MaxLength = 80;
            this.NumeracjaUmowytextEdit.Size = new System.Drawing.Size(268, 20);
            this.NumeracjaUmowytextEdit.TabIndex = 0;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(12, 35);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(51, 13);
            this.labelControl26.TabIndex = 36;
            this.labelControl26.Text = "Numeracja";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.DomyslnaBramkacomboBoxEdit);
            this.groupControl6.Controls.Add(this.labelControl57);
            this.groupControl6.Controls.Add(this.TokenSmsApitextEdit);
            this.groupControl6.Controls.Add(this.labelControl56);
            this.groupControl6.Controls.Add(this.SMSNadawcatextEdit);
            this.groupControl6.Controls.Add(this.labelControl23);
            this.groupControl6.Controls.Add(this.TestujPolaczenieSMSsimpleButton);
            this.groupControl6.Controls.Add(this.SmsHaslotextEdit);
            this.groupControl6.Controls.Add(this.SmsLogintextEdit);
            this.groupControl6.Controls.Add(this.labelControl21);
            this.groupControl6.Controls.Add(this.labelControl22);
            this.groupControl6.Location = new System.Drawing.Point(5, 259);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(692, 125);
            this.groupControl6.TabIndex = 2;
            this.groupControl6.Text = "Ustawienia bramki SMS sms-api.pl";
            // 
            // DomyslnaBramkacomboBoxEdit
            // 
            this.DomyslnaBramkacomboBoxEdit.Location = new System.Drawing.Point(132, 27);
            this.DomyslnaBramkacomboBoxEdit.Name = "DomyslnaBramkacomboBoxEdit";
            this.DomyslnaBramkacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DomyslnaBramkacomboBoxEdit.Properties.Items.AddRange(new object[] {
            "sms-api.pl",
            "smsapi.pl"});
            this.DomyslnaBramkacomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DomyslnaBramkacomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.DomyslnaBramkacomboBoxEdit.TabIndex = 43;
            this.DomyslnaBramkacomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.DomyslnaBramkacomboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(19, 30);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(107, 13);
            this.labelControl57.TabIndex = 13;
            this.labelControl57.Text = "Domyślna bramka SMS";
            // 
            // TokenSmsApitextEdit
            // 
            this.TokenSmsApitextEdit.Location = new System.Drawing.Point(132, 53);
            this.TokenSmsApitextEdit.Name = "TokenSmsApitextEdit";
            this.TokenSmsApitextEdit.Properties.MaxLength = 50;
            this.TokenSmsApitextEdit.Size = new System.Drawing.Size(370, 20);
            this.TokenSmsApitextEdit.TabIndex = 12;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(50, 56);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(76, 13);
            this.labelControl56.TabIndex = 11;
            this.labelControl56.Text = "Token smsapi.pl";
            // 
            // SMSNadawcatextEdit
            // 
            this.SMSNadawcatextEdit.Location = new System.Drawing.Point(363, 78);
            this.SMSNadawcatextEdit.Name = "SMSNadawcatextEdit";
            this.SMSNadawcatextEdit.Properties.MaxLength = 11;
            this.SMSNadawcatextEdit.Size = new System.Drawing.Size(159, 20);
            this.SMSNadawcatextEdit.TabIndex = 10;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(325, 82);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(32, 13);
            this.labelControl23.TabIndex = 9;
            this.labelControl23.Text = "Nazwa";
            this.labelControl23.ToolTip = "Nazwa nadawcy wysyłana w SMS";
            // 
            // TestujPolaczenieSMSsimpleButton
            // 
            this.TestujPolaczenieSMSsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
            this.TestujPolaczenieSMSsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.TestujPolaczenieSMSsimpleButton.Location = new System.Drawing.Point(540, 75);
            this.TestujPolaczenieSMSsimpleButton.Name = "TestujPolaczenieSMSsimpleButton";
            this.TestujPolaczenieSMSsimpleButton.Size = new System.Drawing.Size(145, 23);
            this.TestujPolaczenieSMSsimpleButton.TabIndex = 8;
            this.TestujPolaczenieSMSsimpleButton.Text = "Testuj połączenie SMS";
            this.TestujPolaczenieSMSsimpleButton.Click += new System.EventHandler(this.TestujPolaczenieSMSsimpleButton_Click);
            // 
            // SmsHaslotextEdit
            // 
            this.SmsHaslotextEdit.Location = new System.Drawing.Point(199, 79);
            this.SmsHaslotextEdit.Name = "SmsHaslotextEdit";
            this.SmsHaslotextEdit.Properties.MaxLength = 80;
            this.SmsHaslotextEdit.Properties.PasswordChar = '*';
            this.SmsHaslotextEdit.Size = new System.Drawing.Size(120, 20);
            this.SmsHaslotextEdit.TabIndex = 6;
            // 
            // SmsLogintextEdit
            // 
            this.SmsLogintextEdit.Location = new System.Drawing.Point(40, 78);
            this.SmsLogintextEdit.Name = "SmsLogintextEdit";
            this.SmsLogintextEdit.Properties.MaxLength = 80;
            this.SmsLogintextEdit.Size = new System.Drawing.Size(120, 20);
            this.SmsLogintextEdit.TabIndex = 5;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 81);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(25, 13);
            this.labelControl21.TabIndex = 7;
            this.labelControl21.Text = "Login";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(166, 82);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(27, 13);
            this.labelControl22.TabIndex = 4;
            this.labelControl22.Text = "Hasło";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.BuforowanieKontrahentowcheckEdit);
            this.groupControl5.Controls.Add(this.AutonumeracjaDomyslnacheckEdit);
            this.groupControl5.Controls.Add(this.DopelnienieZeramispinEdit);
            this.groupControl5.Controls.Add(this.labelControl20);
            this.groupControl5.Controls.Add(this.CzlonAutonumeracjitextEdit);
            this.groupControl5.Controls.Add(this.labelControl19);
            this.groupControl5.Location = new System.Drawing.Point(5, 194);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(692, 59);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "Autonumeracja kontrahentów";
            // 
            // BuforowanieKontrahentowcheckEdit
            // 
            this.BuforowanieKontrahentowcheckEdit.Location = new System.Drawing.Point(616, 30);
            this.BuforowanieKontrahentowcheckEdit.Name = "BuforowanieKontrahentowcheckEdit";
            this.BuforowanieKontrahentowcheckEdit.Properties.Caption = "Buforowanie kontrahentów";
            this.BuforowanieKontrahentowcheckEdit.Size = new System.Drawing.Size(48, 20);
            this.BuforowanieKontrahentowcheckEdit.TabIndex = 5;
            this.BuforowanieKontrahentowcheckEdit.Visible = false;
            // 
            // AutonumeracjaDomyslnacheckEdit
            // 
            this.AutonumeracjaDomyslnacheckEdit.Location = new System.Drawing.Point(475, 30);
            this.AutonumeracjaDomyslnacheckEdit.Name = "AutonumeracjaDomyslnacheckEdit";
            this.AutonumeracjaDomyslnacheckEdit.Properties.Caption = "Używaj domyślnie ";
            this.AutonumeracjaDomyslnacheckEdit.Size = new System.Drawing.Size(135, 20);
            this.AutonumeracjaDomyslnacheckEdit.TabIndex = 4;
            // 
            // DopelnienieZeramispinEdit
            // 
            this.DopelnienieZeramispinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DopelnienieZeramispinEdit.Location = new System.Drawing.Point(398, 29);
            this.DopelnienieZeramispinEdit.Name = "DopelnienieZeramispinEdit";
            this.DopelnienieZeramispinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DopelnienieZeramispinEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.DopelnienieZeramispinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DopelnienieZeramispinEdit.Properties.EditFormat.FormatString = "{0:N0}";
            this.DopelnienieZeramispinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DopelnienieZeramispinEdit.Properties.Mask.EditMask = "N0";
            this.DopelnienieZeramispinEdit.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DopelnienieZeramispinEdit.Size = new System.Drawing.Size(69, 20);
            this.DopelnienieZeramispinEdit.TabIndex = 3;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(288, 32);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(104, 13);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = "Dopełnij zerami [ilość]";
            // 
            // CzlonAutonumeracjitextEdit
            // 
            this.CzlonAutonumeracjitextEdit.Location = new System.Drawing.Point(114, 29);
            this.CzlonAutonumeracjitextEdit.Name = "CzlonAutonumeracjitextEdit";
            this.CzlonAutonumeracjitextEdit.Properties.MaxLength = 40;
            this.CzlonAutonumeracjitextEdit.Size = new System.Drawing.Size(163, 20);
            this.CzlonAutonumeracjitextEdit.TabIndex = 1;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(10, 32);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(98, 13);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "Człon autonumeracji";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.OdpowiedzDotextEdit);
            this.groupControl2.Controls.Add(this.labelControl55);
            this.groupControl2.Controls.Add(this.EWSAdresssimpleButton);
            this.groupControl2.Controls.Add(this.EWScheckEdit);
            this.groupControl2.Controls.Add(this.PowiadomieniaPortspinEdit);
            this.groupControl2.Controls.Add(this.labelControl52);
            this.groupControl2.Controls.Add(this.WysylanieSSLcheckEdit);
            this.groupControl2.Controls.Add(this.WysylajDWcheckEdit);
            this.groupControl2.Controls.Add(this.PojedynczyEmaicheckEdit);
            this.groupControl2.Controls.Add(this.PotwierdzenieEmailcheckEdit);
            this.groupControl2.Controls.Add(this.WysylanieKorespondencjicomboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl28);
            this.groupControl2.Controls.Add(this.TestsimpleButton);
            this.groupControl2.Controls.Add(this.HasloPowiadomieniatextEdit);
            this.groupControl2.Controls.Add(this.SmtpPowiadomieniatextEdit);
            this.groupControl2.Controls.Add(this.NazwatextEdit);
            this.groupControl2.Controls.Add(this.EmailtextEdit);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Location = new System.Drawing.Point(5, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(692, 185);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Ustawienia powiadomień konta pocztowego ";
            // 
            // OdpowiedzDotextEdit
            // 
            this.OdpowiedzDotextEdit.Location = new System.Drawing.Point(85, 80);
            this.OdpowiedzDotextEdit.Name = "OdpowiedzDotextEdit";
            this.OdpowiedzDotextEdit.Properties.MaxLength = 80;
            this.OdpowiedzDotextEdit.Size = new System.Drawing.Size(295, 20);
            this.OdpowiedzDotextEdit.TabIndex = 16;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(10, 83);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(68, 13);
            this.labelControl55.TabIndex = 15;
            this.labelControl55.Text = "Odpowiedz do";
            // 
            // EWSAdresssimpleButton
            // 
            this.EWSAdresssimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";

            this.EWSAdresssimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EWSAdresssimpleButton.Location = new System.Drawing.Point(343, 108);
            this.EWSAdresssimpleButton.Name = "EWSAdresssimpleButton";
            this.EWSAdresssimpleButton.Size = new System.Drawing.Size(124, 23);
            this.EWSAdresssimpleButton.TabIndex = 14;
            this.EWSAdresssimpleButton.Text = "Odczytaj adres EWS";
            this.EWSAdresssimpleButton.Click += new System.EventHandler(this.EWSAdresssimpleButton_Click);
            // 
            // EWScheckEdit
            // 
            this.EWScheckEdit.Location = new System.Drawing.Point(329, 160);
            this.EWScheckEdit.Name = "EWScheckEdit";
            this.EWScheckEdit.Properties.Caption = "Wysyłaj jako Exchange Services";
            this.EWScheckEdit.Size = new System.Drawing.Size(187, 20);
            this.EWScheckEdit.TabIndex = 13;
            // 
            // PowiadomieniaPortspinEdit
            // 
            this.PowiadomieniaPortspinEdit.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.PowiadomieniaPortspinEdit.Location = new System.Drawing.Point(468, 80);
            this.PowiadomieniaPortspinEdit.Name = "PowiadomieniaPortspinEdit";
            this.PowiadomieniaPortspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PowiadomieniaPortspinEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.PowiadomieniaPortspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PowiadomieniaPortspinEdit.Properties.EditFormat.FormatString = "{0:N0}";
            this.PowiadomieniaPortspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PowiadomieniaPortspinEdit.Properties.IsFloatValue = false;
            this.PowiadomieniaPortspinEdit.Properties.MaskSettings.Set("mask", "N00");
            this.PowiadomieniaPortspinEdit.Size = new System.Drawing.Size(78, 20);
            this.PowiadomieniaPortspinEdit.TabIndex = 11;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(442, 83);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(20, 13);
            this.labelControl52.TabIndex = 12;
            this.labelControl52.Text = "Port";
            // 
            // WysylanieSSLcheckEdit
            // 
            this.WysylanieSSLcheckEdit.Location = new System.Drawing.Point(399, 80);
            this.WysylanieSSLcheckEdit.Name = "WysylanieSSLcheckEdit";
            this.WysylanieSSLcheckEdit.Properties.Caption = "SSL";
            this.WysylanieSSLcheckEdit.Size = new System.Drawing.Size(41, 20);
            this.WysylanieSSLcheckEdit.TabIndex = 10;
            // 
            // WysylajDWcheckEdit
            // 
            this.WysylajDWcheckEdit.Location = new System.Drawing.Point(12, 160);
            this.WysylajDWcheckEdit.Name = "WysylajDWcheckEdit";
            this.WysylajDWcheckEdit.Properties.Caption = "Wysyłaj kopię maila na skrzynke jako DW";
            this.WysylajDWcheckEdit.Size = new System.Drawing.Size(234, 20);
            this.WysylajDWcheckEdit.TabIndex = 9;
            // 
            // PojedynczyEmaicheckEdit
            // 
            this.PojedynczyEmaicheckEdit.Location = new System.Drawing.Point(12, 134);
            this.PojedynczyEmaicheckEdit.Name = "PojedynczyEmaicheckEdit";
            this.PojedynczyEmaicheckEdit.Properties.Caption = "Wysyłaj pojedynczy adres e-mail do wszystkich adresatów ";
            this.PojedynczyEmaicheckEdit.Size = new System.Drawing.Size(313, 20);
            this.PojedynczyEmaicheckEdit.TabIndex = 8;
        }
    }
}

#pragma warning disable 1591
namespace Sekretariat.SMS
{
    partial class WysliSMSFRM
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WysliSMSFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.TelefongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.PrzypomnienielabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PrzypomnieniedateEdit = new DevExpress.XtraEditors.DateEdit();
            this.PrzypomnieniememoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.IloscSMSPrzypomnienialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TrescPrzypomnienialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DataWysylkidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DatacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NumerJednorazowytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.JednorazowycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ZamknijsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.WyslijsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.IlSMSlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.WiadomoscmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.KontrahencigridControl = new DevExpress.XtraGrid.GridControl();
            this.WyslijSMSkontrahencigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kodgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresToStringgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahencibuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypomnieniedateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypomnieniedateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypomnieniememoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWysylkidateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWysylkidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerJednorazowytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednorazowycheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WiadomoscmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WyslijSMSkontrahencigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencibuttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TelefongridColumn
            // 
            this.TelefongridColumn.Caption = "Telefon";
            this.TelefongridColumn.FieldName = "KontaktNrtelefonu";
            this.TelefongridColumn.Name = "TelefongridColumn";
            this.TelefongridColumn.OptionsColumn.AllowEdit = false;
            this.TelefongridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KontaktNrtelefonu", "Ilość do wysłania: {0:N0}")});
            this.TelefongridColumn.Visible = true;
            this.TelefongridColumn.VisibleIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.PrzypomnienielabelControl);
            this.groupControl1.Controls.Add(this.PrzypomnieniedateEdit);
            this.groupControl1.Controls.Add(this.PrzypomnieniememoEdit);
            this.groupControl1.Controls.Add(this.IloscSMSPrzypomnienialabelControl);
            this.groupControl1.Controls.Add(this.TrescPrzypomnienialabelControl);
            this.groupControl1.Controls.Add(this.DataWysylkidateEdit);
            this.groupControl1.Controls.Add(this.DatacheckEdit);
            this.groupControl1.Controls.Add(this.NumerJednorazowytextEdit);
            this.groupControl1.Controls.Add(this.JednorazowycheckEdit);
            this.groupControl1.Controls.Add(this.ZamknijsimpleButton);
            this.groupControl1.Controls.Add(this.WyslijsimpleButton);
            this.groupControl1.Controls.Add(this.IlSMSlabelControl);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.WiadomoscmemoEdit);
            this.groupControl1.Controls.Add(this.KontrahencigridControl);
            this.groupControl1.Controls.Add(this.KontrahencibuttonEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(842, 501);
            this.groupControl1.TabIndex = 0;
            // 
            // PrzypomnienielabelControl
            // 
            this.PrzypomnienielabelControl.Location = new System.Drawing.Point(534, 431);
            this.PrzypomnienielabelControl.Name = "PrzypomnienielabelControl";
            this.PrzypomnienielabelControl.Size = new System.Drawing.Size(103, 13);
            this.PrzypomnienielabelControl.TabIndex = 56;
            this.PrzypomnienielabelControl.Text = "Wyślij przypomnienie ";
            this.PrzypomnienielabelControl.Visible = false;
            // 
            // PrzypomnieniedateEdit
            // 
            this.PrzypomnieniedateEdit.EditValue = null;
            this.PrzypomnieniedateEdit.Location = new System.Drawing.Point(643, 428);
            this.PrzypomnieniedateEdit.Name = "PrzypomnieniedateEdit";
            this.PrzypomnieniedateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrzypomnieniedateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PrzypomnieniedateEdit.Properties.DisplayFormat.FormatString = "g";
            this.PrzypomnieniedateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PrzypomnieniedateEdit.Properties.EditFormat.FormatString = "g";
            this.PrzypomnieniedateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PrzypomnieniedateEdit.Properties.Mask.EditMask = "g";
            this.PrzypomnieniedateEdit.Size = new System.Drawing.Size(156, 20);
            this.PrzypomnieniedateEdit.TabIndex = 55;
            this.PrzypomnieniedateEdit.Visible = false;
            this.PrzypomnieniedateEdit.EditValueChanged += new System.EventHandler(this.PrzypomnieniedateEdit_EditValueChanged);
            // 
            // PrzypomnieniememoEdit
            // 
            this.PrzypomnieniememoEdit.Location = new System.Drawing.Point(423, 322);
            this.PrzypomnieniememoEdit.Name = "PrzypomnieniememoEdit";
            this.PrzypomnieniememoEdit.Properties.MaxLength = 1600;
            this.PrzypomnieniememoEdit.Size = new System.Drawing.Size(376, 101);
            this.PrzypomnieniememoEdit.TabIndex = 53;
            this.PrzypomnieniememoEdit.Visible = false;
            this.PrzypomnieniememoEdit.EditValueChanged += new System.EventHandler(this.PrzypomnieniememoEdit_EditValueChanged);
            // 
            // IloscSMSPrzypomnienialabelControl
            // 
            this.IloscSMSPrzypomnienialabelControl.Location = new System.Drawing.Point(547, 303);
            this.IloscSMSPrzypomnienialabelControl.Name = "IloscSMSPrzypomnienialabelControl";
            this.IloscSMSPrzypomnienialabelControl.Size = new System.Drawing.Size(28, 13);
            this.IloscSMSPrzypomnienialabelControl.TabIndex = 52;
            this.IloscSMSPrzypomnienialabelControl.Text = "160/1";
            this.IloscSMSPrzypomnienialabelControl.Visible = false;
            // 
            // TrescPrzypomnienialabelControl
            // 
            this.TrescPrzypomnienialabelControl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TrescPrzypomnienialabelControl.Appearance.Options.UseFont = true;
            this.TrescPrzypomnienialabelControl.Location = new System.Drawing.Point(423, 303);
            this.TrescPrzypomnienialabelControl.Name = "TrescPrzypomnienialabelControl";
            this.TrescPrzypomnienialabelControl.Size = new System.Drawing.Size(118, 13);
            this.TrescPrzypomnienialabelControl.TabIndex = 51;
            this.TrescPrzypomnienialabelControl.Text = "Treść przypomnienia";
            this.TrescPrzypomnienialabelControl.Visible = false;
            // 
            // DataWysylkidateEdit
            // 
            this.DataWysylkidateEdit.EditValue = null;
            this.DataWysylkidateEdit.Location = new System.Drawing.Point(158, 429);
            this.DataWysylkidateEdit.Name = "DataWysylkidateEdit";
            this.DataWysylkidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWysylkidateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWysylkidateEdit.Properties.DisplayFormat.FormatString = "g";
            this.DataWysylkidateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataWysylkidateEdit.Properties.EditFormat.FormatString = "g";
            this.DataWysylkidateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataWysylkidateEdit.Properties.Mask.EditMask = "g";
            this.DataWysylkidateEdit.Size = new System.Drawing.Size(156, 20);
            this.DataWysylkidateEdit.TabIndex = 50;
            this.DataWysylkidateEdit.Visible = false;
            // 
            // DatacheckEdit
            // 
            this.DatacheckEdit.Location = new System.Drawing.Point(5, 430);
            this.DatacheckEdit.Name = "DatacheckEdit";
            this.DatacheckEdit.Properties.Caption = "Wyślij o określonym czasie";
            this.DatacheckEdit.Size = new System.Drawing.Size(147, 20);
            this.DatacheckEdit.TabIndex = 49;
            this.DatacheckEdit.CheckedChanged += new System.EventHandler(this.DatacheckEdit_CheckedChanged);
            // 
            // NumerJednorazowytextEdit
            // 
            this.NumerJednorazowytextEdit.Location = new System.Drawing.Point(354, 26);
            this.NumerJednorazowytextEdit.Name = "NumerJednorazowytextEdit";
            this.NumerJednorazowytextEdit.Properties.Mask.EditMask = "\\d\\d\\d \\d\\d\\d \\d\\d\\d";
            this.NumerJednorazowytextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.NumerJednorazowytextEdit.Size = new System.Drawing.Size(183, 20);
            this.NumerJednorazowytextEdit.TabIndex = 48;
            this.NumerJednorazowytextEdit.ToolTip = "Podaj numer do wysyłki";
            this.NumerJednorazowytextEdit.Visible = false;
            // 
            // JednorazowycheckEdit
            // 
            this.JednorazowycheckEdit.Location = new System.Drawing.Point(196, 27);
            this.JednorazowycheckEdit.Name = "JednorazowycheckEdit";
            this.JednorazowycheckEdit.Properties.Caption = "Jednorazowa wysyłka SMS";
            this.JednorazowycheckEdit.Size = new System.Drawing.Size(152, 20);
            this.JednorazowycheckEdit.TabIndex = 47;
            this.JednorazowycheckEdit.CheckedChanged += new System.EventHandler(this.JednorazowycheckEdit_CheckedChanged);
            // 
            // ZamknijsimpleButton
            // 
            this.ZamknijsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.ZamknijsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZamknijsimpleButton.Location = new System.Drawing.Point(158, 464);
            this.ZamknijsimpleButton.Name = "ZamknijsimpleButton";
            this.ZamknijsimpleButton.Size = new System.Drawing.Size(156, 25);
            this.ZamknijsimpleButton.TabIndex = 46;
            this.ZamknijsimpleButton.Text = "Zamknij";
            this.ZamknijsimpleButton.Click += new System.EventHandler(this.ZamknijsimpleButton_Click);
            // 
            // WyslijsimpleButton
            // 
            this.WyslijsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.WyslijsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WyslijsimpleButton.Location = new System.Drawing.Point(5, 464);
            this.WyslijsimpleButton.Name = "WyslijsimpleButton";
            this.WyslijsimpleButton.Size = new System.Drawing.Size(147, 25);
            this.WyslijsimpleButton.TabIndex = 45;
            this.WyslijsimpleButton.Text = "Wyślij wiadomość";
            this.WyslijsimpleButton.Click += new System.EventHandler(this.WyslijsimpleButton_Click);
            // 
            // IlSMSlabelControl
            // 
            this.IlSMSlabelControl.Location = new System.Drawing.Point(120, 303);
            this.IlSMSlabelControl.Name = "IlSMSlabelControl";
            this.IlSMSlabelControl.Size = new System.Drawing.Size(28, 13);
            this.IlSMSlabelControl.TabIndex = 44;
            this.IlSMSlabelControl.Text = "160/1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(9, 303);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 13);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "Treść wiadomości";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(62, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(116, 13);
            this.labelControl1.TabIndex = 42;
            this.labelControl1.Text = "Dodaj kontrahentów";
            // 
            // WiadomoscmemoEdit
            // 
            this.WiadomoscmemoEdit.Location = new System.Drawing.Point(9, 322);
            this.WiadomoscmemoEdit.Name = "WiadomoscmemoEdit";
            this.WiadomoscmemoEdit.Properties.MaxLength = 1600;
            this.WiadomoscmemoEdit.Size = new System.Drawing.Size(383, 101);
            this.WiadomoscmemoEdit.TabIndex = 41;
            this.WiadomoscmemoEdit.EditValueChanged += new System.EventHandler(this.WiadomoscmemoEdit_EditValueChanged);
            // 
            // KontrahencigridControl
            // 
            this.KontrahencigridControl.Location = new System.Drawing.Point(5, 52);
            this.KontrahencigridControl.MainView = this.WyslijSMSkontrahencigridView;
            this.KontrahencigridControl.Name = "KontrahencigridControl";
            this.KontrahencigridControl.Size = new System.Drawing.Size(794, 245);
            this.KontrahencigridControl.TabIndex = 40;
            this.KontrahencigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WyslijSMSkontrahencigridView});
            // 
            // WyslijSMSkontrahencigridView
            // 
            this.WyslijSMSkontrahencigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kodgridColumn,
            this.NazwagridColumn,
            this.AdresToStringgridColumn,
            this.TelefongridColumn});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.TelefongridColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Tag = "";
            styleFormatCondition1.Value1 = "";
            this.WyslijSMSkontrahencigridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.WyslijSMSkontrahencigridView.GridControl = this.KontrahencigridControl;
            this.WyslijSMSkontrahencigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.WyslijSMSkontrahencigridView.Name = "WyslijSMSkontrahencigridView";
            this.WyslijSMSkontrahencigridView.OptionsDetail.EnableMasterViewMode = false;
            this.WyslijSMSkontrahencigridView.OptionsNavigation.AutoFocusNewRow = true;
            this.WyslijSMSkontrahencigridView.OptionsSelection.MultiSelect = true;
            this.WyslijSMSkontrahencigridView.OptionsView.ShowDetailButtons = false;
            this.WyslijSMSkontrahencigridView.OptionsView.ShowFooter = true;
            this.WyslijSMSkontrahencigridView.OptionsView.ShowGroupPanel = false;
            // 
            // kodgridColumn
            // 
            this.kodgridColumn.Caption = "Kod";
            this.kodgridColumn.FieldName = "Kod";
            this.kodgridColumn.Name = "kodgridColumn";
            this.kodgridColumn.OptionsColumn.AllowEdit = false;
            this.kodgridColumn.Visible = true;
            this.kodgridColumn.VisibleIndex = 0;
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
            // AdresToStringgridColumn
            // 
            this.AdresToStringgridColumn.Caption = "Adres";
            this.AdresToStringgridColumn.FieldName = "AdresToString";
            this.AdresToStringgridColumn.Name = "AdresToStringgridColumn";
            this.AdresToStringgridColumn.OptionsColumn.AllowEdit = false;
            this.AdresToStringgridColumn.Visible = true;
            this.AdresToStringgridColumn.VisibleIndex = 2;
            // 
            // KontrahencibuttonEdit
            // 
            this.KontrahencibuttonEdit.Location = new System.Drawing.Point(5, 26);
            this.KontrahencibuttonEdit.Name = "KontrahencibuttonEdit";
            this.KontrahencibuttonEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.KontrahencibuttonEdit.Properties.Appearance.Options.UseBackColor = true;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KontrahencibuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.KontrahencibuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.KontrahencibuttonEdit.Size = new System.Drawing.Size(51, 24);
            this.KontrahencibuttonEdit.TabIndex = 39;
            this.KontrahencibuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KontrahencibuttonEdit_ButtonClick);
            // 
            // WysliSMSFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 501);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("WysliSMSFRM.IconOptions.Icon")));
            this.Name = "WysliSMSFRM";
            this.Text = "Wyślij SMS";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypomnieniedateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypomnieniedateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzypomnieniememoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWysylkidateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWysylkidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerJednorazowytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednorazowycheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WiadomoscmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WyslijSMSkontrahencigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencibuttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl KontrahencigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView WyslijSMSkontrahencigridView;
        private DevExpress.XtraGrid.Columns.GridColumn kodgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresToStringgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TelefongridColumn;
        private DevExpress.XtraEditors.ButtonEdit KontrahencibuttonEdit;
        private DevExpress.XtraEditors.MemoEdit WiadomoscmemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl IlSMSlabelControl;
        private DevExpress.XtraEditors.SimpleButton WyslijsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZamknijsimpleButton;
        private DevExpress.XtraEditors.CheckEdit JednorazowycheckEdit;
        private DevExpress.XtraEditors.TextEdit NumerJednorazowytextEdit;
        private DevExpress.XtraEditors.DateEdit DataWysylkidateEdit;
        private DevExpress.XtraEditors.CheckEdit DatacheckEdit;
        private DevExpress.XtraEditors.LabelControl IloscSMSPrzypomnienialabelControl;
        private DevExpress.XtraEditors.LabelControl TrescPrzypomnienialabelControl;
        private DevExpress.XtraEditors.MemoEdit PrzypomnieniememoEdit;
        private DevExpress.XtraEditors.LabelControl PrzypomnienielabelControl;
        private DevExpress.XtraEditors.DateEdit PrzypomnieniedateEdit;
    }
}

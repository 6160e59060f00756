namespace Sekretariat.Base
{
    partial class FromToUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FromToUserControl));
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.DynamicznyZakrescomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.DataDodateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.WszystkosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.KwartaldropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.KwartalpopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.RokdropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.RokpopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MiesiacdropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.MiesiacpopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dateTimeChartRangeControlClient1 = new DevExpress.XtraEditors.DateTimeChartRangeControlClient();
            this.ZapiszUstawieniasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DynamicznyZakrescomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDodateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDodateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataOddateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwartalpopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RokpopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiesiacpopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.Location = new System.Drawing.Point(3, 3);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit1.Size = new System.Drawing.Size(202, 20);
            this.popupContainerEdit1.TabIndex = 3;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.ZapiszUstawieniasimpleButton);
            this.popupContainerControl1.Controls.Add(this.DynamicznyZakrescomboBoxEdit);
            this.popupContainerControl1.Controls.Add(this.labelControl3);
            this.popupContainerControl1.Controls.Add(this.DataDodateEdit);
            this.popupContainerControl1.Controls.Add(this.DataOddateEdit);
            this.popupContainerControl1.Controls.Add(this.labelControl2);
            this.popupContainerControl1.Controls.Add(this.labelControl1);
            this.popupContainerControl1.Controls.Add(this.WszystkosimpleButton);
            this.popupContainerControl1.Controls.Add(this.KwartaldropDownButton);
            this.popupContainerControl1.Controls.Add(this.RokdropDownButton);
            this.popupContainerControl1.Controls.Add(this.MiesiacdropDownButton);
            this.popupContainerControl1.Location = new System.Drawing.Point(3, 29);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(641, 78);
            this.popupContainerControl1.TabIndex = 4;
            // 
            // DynamicznyZakrescomboBoxEdit
            // 
            this.DynamicznyZakrescomboBoxEdit.Location = new System.Drawing.Point(423, 43);
            this.DynamicznyZakrescomboBoxEdit.MenuManager = this.barManager1;
            this.DynamicznyZakrescomboBoxEdit.Name = "DynamicznyZakrescomboBoxEdit";
            this.DynamicznyZakrescomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DynamicznyZakrescomboBoxEdit.Properties.Items.AddRange(new object[] {
            "(wszystko)",
            "(dzisiaj)",
            "(ten tydzień)",
            "(ten miesiąc)",
            "(ten rok)",
            "(wczoraj)",
            "(zeszły tydzień)",
            "(zeszły miesiąc)",
            "(zeszły rok)"});
            this.DynamicznyZakrescomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DynamicznyZakrescomboBoxEdit.Size = new System.Drawing.Size(144, 20);
            this.DynamicznyZakrescomboBoxEdit.TabIndex = 12;
            this.DynamicznyZakrescomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.DynamicznyZakrescomboBoxEdit_SelectedIndexChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(650, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 115);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(650, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 115);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(650, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 115);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(326, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(91, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Dynamiczny zakres";
            // 
            // DataDodateEdit
            // 
            this.DataDodateEdit.EditValue = null;
            this.DataDodateEdit.EnterMoveNextControl = true;
            this.DataDodateEdit.Location = new System.Drawing.Point(211, 43);
            this.DataDodateEdit.MenuManager = this.barManager1;
            this.DataDodateEdit.Name = "DataDodateEdit";
            this.DataDodateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDodateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDodateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataDodateEdit.TabIndex = 10;
            this.DataDodateEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.DataDodateEdit_EditValueChanging);
            // 
            // DataOddateEdit
            // 
            this.DataOddateEdit.EditValue = null;
            this.DataOddateEdit.EnterMoveNextControl = true;
            this.DataOddateEdit.Location = new System.Drawing.Point(57, 43);
            this.DataOddateEdit.MenuManager = this.barManager1;
            this.DataOddateEdit.Name = "DataOddateEdit";
            this.DataOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataOddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataOddateEdit.Properties.ValidateOnEnterKey = true;
            this.DataOddateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataOddateEdit.TabIndex = 9;
            this.DataOddateEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.DataOddateEdit_EditValueChanging);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(163, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Data do:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Data od:";
            // 
            // WszystkosimpleButton
            // 
            this.WszystkosimpleButton.ImageOptions.ImageUri.Uri = "dashboards/editdatetimeperiods";
            this.WszystkosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WszystkosimpleButton.Location = new System.Drawing.Point(432, 8);
            this.WszystkosimpleButton.Name = "WszystkosimpleButton";
            this.WszystkosimpleButton.Size = new System.Drawing.Size(135, 23);
            this.WszystkosimpleButton.TabIndex = 6;
            this.WszystkosimpleButton.Text = "Cały okres";
            this.WszystkosimpleButton.Click += new System.EventHandler(this.WszystkosimpleButton_Click);
            // 
            // KwartaldropDownButton
            // 
            this.KwartaldropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.KwartaldropDownButton.DropDownControl = this.KwartalpopupMenu;
            this.KwartaldropDownButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_calendar";
            this.KwartaldropDownButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KwartaldropDownButton.Location = new System.Drawing.Point(291, 8);
            this.KwartaldropDownButton.Name = "KwartaldropDownButton";
            this.KwartaldropDownButton.Size = new System.Drawing.Size(135, 23);
            this.KwartaldropDownButton.TabIndex = 5;
            this.KwartaldropDownButton.Text = "Kwartał";
            // 
            // KwartalpopupMenu
            // 
            this.KwartalpopupMenu.Manager = this.barManager1;
            this.KwartalpopupMenu.Name = "KwartalpopupMenu";
            // 
            // RokdropDownButton
            // 
            this.RokdropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.RokdropDownButton.DropDownControl = this.RokpopupMenu;
            this.RokdropDownButton.ImageOptions.ImageUri.Uri = "datetime/isthisyear";
            this.RokdropDownButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.RokdropDownButton.Location = new System.Drawing.Point(150, 8);
            this.RokdropDownButton.Name = "RokdropDownButton";
            this.RokdropDownButton.Size = new System.Drawing.Size(135, 23);
            this.RokdropDownButton.TabIndex = 4;
            this.RokdropDownButton.Text = "Rok";
            // 
            // RokpopupMenu
            // 
            this.RokpopupMenu.Manager = this.barManager1;
            this.RokpopupMenu.Name = "RokpopupMenu";
            // 
            // MiesiacdropDownButton
            // 
            this.MiesiacdropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.MiesiacdropDownButton.DropDownControl = this.MiesiacpopupMenu;
            this.MiesiacdropDownButton.ImageOptions.ImageUri.Uri = "scheduling/monthview";
            this.MiesiacdropDownButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MiesiacdropDownButton.Location = new System.Drawing.Point(9, 8);
            this.MiesiacdropDownButton.Name = "MiesiacdropDownButton";
            this.MiesiacdropDownButton.Size = new System.Drawing.Size(135, 23);
            this.MiesiacdropDownButton.TabIndex = 3;
            this.MiesiacdropDownButton.Text = "Miesiąc";
            // 
            // MiesiacpopupMenu
            // 
            this.MiesiacpopupMenu.Manager = this.barManager1;
            this.MiesiacpopupMenu.Name = "MiesiacpopupMenu";
            // 
            // ZapiszUstawieniasimpleButton
            // 
            this.ZapiszUstawieniasimpleButton.ImageOptions.ImageUri.Uri = "save/save";
            this.ZapiszUstawieniasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszUstawieniasimpleButton.Location = new System.Drawing.Point(573, 41);
            this.ZapiszUstawieniasimpleButton.Name = "ZapiszUstawieniasimpleButton";
            this.ZapiszUstawieniasimpleButton.Size = new System.Drawing.Size(23, 23);
            this.ZapiszUstawieniasimpleButton.TabIndex = 13;
            this.ZapiszUstawieniasimpleButton.ToolTip = "Zapisz ustawienia";
            this.ZapiszUstawieniasimpleButton.Visible = false;
            this.ZapiszUstawieniasimpleButton.Click += new System.EventHandler(this.ZapiszUstawieniasimpleButton_Click);
            // 
            // FromToUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.popupContainerEdit1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FromToUserControl";
            this.Size = new System.Drawing.Size(650, 115);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.popupContainerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DynamicznyZakrescomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDodateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDodateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataOddateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwartalpopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RokpopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiesiacpopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.DropDownButton MiesiacdropDownButton;
        private DevExpress.XtraBars.PopupMenu MiesiacpopupMenu;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DropDownButton RokdropDownButton;
        private DevExpress.XtraBars.PopupMenu RokpopupMenu;
        private DevExpress.XtraEditors.DropDownButton KwartaldropDownButton;
        private DevExpress.XtraBars.PopupMenu KwartalpopupMenu;
        private DevExpress.XtraEditors.SimpleButton WszystkosimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit DataDodateEdit;
        private DevExpress.XtraEditors.DateEdit DataOddateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateTimeChartRangeControlClient dateTimeChartRangeControlClient1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit DynamicznyZakrescomboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton ZapiszUstawieniasimpleButton;
    }
}

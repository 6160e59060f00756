#nullable disable
namespace Sekretariat.Archiwum
{
    partial class GenerujSegregatoryFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenerujSegregatoryFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.IloscspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.IlosclabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WielkoscspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IloscspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WielkoscspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.IloscspinEdit);
            this.groupControl1.Controls.Add(this.IlosclabelControl);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.NazwatextEdit);
            this.groupControl1.Controls.Add(this.WielkoscspinEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(5, 6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(590, 166);
            this.groupControl1.TabIndex = 0;
            // 
            // IloscspinEdit
            // 
            this.IloscspinEdit.EditValue = new decimal(new int[] { 40, 0, 0, 0 });
            this.IloscspinEdit.Location = new System.Drawing.Point(138, 85);
            this.IloscspinEdit.Name = "IloscspinEdit";
            this.IloscspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscspinEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.IloscspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IloscspinEdit.Properties.EditFormat.FormatString = "{0:N0}";
            this.IloscspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IloscspinEdit.Properties.Mask.EditMask = "N0";
            this.IloscspinEdit.Properties.MaxValue = new decimal(new int[] { 200, 0, 0, 0 });
            this.IloscspinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.IloscspinEdit.Size = new System.Drawing.Size(100, 20);
            this.IloscspinEdit.TabIndex = 2;
            // 
            // IlosclabelControl
            // 
            this.IlosclabelControl.Location = new System.Drawing.Point(40, 88);
            this.IlosclabelControl.Name = "IlosclabelControl";
            this.IlosclabelControl.Size = new System.Drawing.Size(92, 13);
            this.IlosclabelControl.TabIndex = 42;
            this.IlosclabelControl.Text = "Ilość segregatorów";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Wielkość segregatora MB";
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(510, 26);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 4;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(429, 26);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 3;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // NazwatextEdit
            // 
            this.NazwatextEdit.Location = new System.Drawing.Point(138, 33);
            this.NazwatextEdit.Name = "NazwatextEdit";
            this.NazwatextEdit.Properties.Mask.EditMask = "[a-zA-Z0-9]+";
            this.NazwatextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.NazwatextEdit.Properties.MaxLength = 40;
            this.NazwatextEdit.Size = new System.Drawing.Size(196, 20);
            this.NazwatextEdit.TabIndex = 0;
            // 
            // WielkoscspinEdit
            // 
            this.WielkoscspinEdit.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.WielkoscspinEdit.Location = new System.Drawing.Point(138, 59);
            this.WielkoscspinEdit.Name = "WielkoscspinEdit";
            this.WielkoscspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WielkoscspinEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.WielkoscspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WielkoscspinEdit.Properties.EditFormat.FormatString = "{0:N0}";
            this.WielkoscspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WielkoscspinEdit.Properties.Mask.EditMask = "N0";
            this.WielkoscspinEdit.Properties.MaxValue = new decimal(new int[] { 5000, 0, 0, 0 });
            this.WielkoscspinEdit.Properties.MinValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.WielkoscspinEdit.Size = new System.Drawing.Size(100, 20);
            this.WielkoscspinEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nazwa bazy danych";
            // 
            // GenerujSegregatoryFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 295);
            this.Controls.Add(this.groupControl1);
            this.Name = "GenerujSegregatoryFRM";
            this.Text = "Generuj segregatory";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IloscspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WielkoscspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit NazwatextEdit;
        private DevExpress.XtraEditors.SpinEdit WielkoscspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl IlosclabelControl;
        private DevExpress.XtraEditors.SpinEdit IloscspinEdit;
    }
}

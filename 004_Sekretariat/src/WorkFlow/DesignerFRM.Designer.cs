namespace Sekretariat.WorkFlow
{
    partial class DesignerFRM
    {
        #region Kod generowany przez Projektanta formularzy

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.diagramControl1 = new DevExpress.XtraDiagram.DiagramControl();
            this.PrawypanelControl = new DevExpress.XtraEditors.PanelControl();
            this.WprowadzonasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZatwierdzonasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DodajStatussimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DodajSciezkesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SprawdzWFsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszZamknijsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.UsunDefinicjesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.WymaganaNotatkacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DzialyabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DzialycheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrawypanelControl)).BeginInit();
            this.PrawypanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WymaganaNotatkacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialycheckedListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // diagramControl1
            // 
            this.diagramControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagramControl1.Location = new System.Drawing.Point(0, 0);
            this.diagramControl1.Name = "diagramControl1";
            this.diagramControl1.Size = new System.Drawing.Size(764, 561);
            this.diagramControl1.TabIndex = 0;
            this.diagramControl1.SelectionChanged += new DevExpress.XtraDiagram.DiagramSelectionChangedEventHandler(this.diagramControl1_SelectionChanged);
            this.diagramControl1.CustomGetEditableItemProperties += new DevExpress.XtraDiagram.DiagramCustomGetEditableItemPropertiesEventHandler(this.diagramControl1_CustomGetEditableItemProperties);
            // 
            // PrawypanelControl
            // 
            this.PrawypanelControl.Controls.Add(this.WprowadzonasimpleButton);
            this.PrawypanelControl.Controls.Add(this.ZatwierdzonasimpleButton);
            this.PrawypanelControl.Controls.Add(this.DodajStatussimpleButton);
            this.PrawypanelControl.Controls.Add(this.DodajSciezkesimpleButton);
            this.PrawypanelControl.Controls.Add(this.SprawdzWFsimpleButton);
            this.PrawypanelControl.Controls.Add(this.ZapiszZamknijsimpleButton);
            this.PrawypanelControl.Controls.Add(this.UsunDefinicjesimpleButton);
            this.PrawypanelControl.Controls.Add(this.WymaganaNotatkacheckEdit);
            this.PrawypanelControl.Controls.Add(this.DzialyabelControl);
            this.PrawypanelControl.Controls.Add(this.DzialycheckedListBoxControl);
            this.PrawypanelControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrawypanelControl.Location = new System.Drawing.Point(764, 0);
            this.PrawypanelControl.Name = "PrawypanelControl";
            this.PrawypanelControl.Size = new System.Drawing.Size(220, 561);
            this.PrawypanelControl.TabIndex = 1;
            // 
            // WprowadzonasimpleButton
            // 
            this.WprowadzonasimpleButton.Location = new System.Drawing.Point(10, 10);
            this.WprowadzonasimpleButton.Name = "WprowadzonasimpleButton";
            this.WprowadzonasimpleButton.Size = new System.Drawing.Size(200, 23);
            this.WprowadzonasimpleButton.TabIndex = 0;
            this.WprowadzonasimpleButton.Text = "Status Wprowadzona";
            this.WprowadzonasimpleButton.Click += new System.EventHandler(this.WprowadzonasimpleButton_Click);
            // 
            // ZatwierdzonasimpleButton
            // 
            this.ZatwierdzonasimpleButton.Location = new System.Drawing.Point(10, 39);
            this.ZatwierdzonasimpleButton.Name = "ZatwierdzonasimpleButton";
            this.ZatwierdzonasimpleButton.Size = new System.Drawing.Size(200, 23);
            this.ZatwierdzonasimpleButton.TabIndex = 1;
            this.ZatwierdzonasimpleButton.Text = "Status Zatwierdzona";
            this.ZatwierdzonasimpleButton.Click += new System.EventHandler(this.ZatwierdzonasimpleButton_Click);
            // 
            // DodajStatussimpleButton
            // 
            this.DodajStatussimpleButton.Location = new System.Drawing.Point(10, 68);
            this.DodajStatussimpleButton.Name = "DodajStatussimpleButton";
            this.DodajStatussimpleButton.Size = new System.Drawing.Size(200, 23);
            this.DodajStatussimpleButton.TabIndex = 2;
            this.DodajStatussimpleButton.Text = "Dodaj status";
            this.DodajStatussimpleButton.Click += new System.EventHandler(this.DodajStatussimpleButton_Click);
            // 
            // DodajSciezkesimpleButton
            // 
            this.DodajSciezkesimpleButton.Location = new System.Drawing.Point(10, 97);
            this.DodajSciezkesimpleButton.Name = "DodajSciezkesimpleButton";
            this.DodajSciezkesimpleButton.Size = new System.Drawing.Size(200, 23);
            this.DodajSciezkesimpleButton.TabIndex = 3;
            this.DodajSciezkesimpleButton.Text = "Dodaj ścieżkę";
            this.DodajSciezkesimpleButton.Click += new System.EventHandler(this.DodajSciezkesimpleButton_Click);
            // 
            // SprawdzWFsimpleButton
            // 
            this.SprawdzWFsimpleButton.Location = new System.Drawing.Point(10, 126);
            this.SprawdzWFsimpleButton.Name = "SprawdzWFsimpleButton";
            this.SprawdzWFsimpleButton.Size = new System.Drawing.Size(200, 23);
            this.SprawdzWFsimpleButton.TabIndex = 4;
            this.SprawdzWFsimpleButton.Text = "Sprawdź schemat";
            this.SprawdzWFsimpleButton.Click += new System.EventHandler(this.SprawdzWFsimpleButton_Click);
            // 
            // ZapiszZamknijsimpleButton
            // 
            this.ZapiszZamknijsimpleButton.Location = new System.Drawing.Point(10, 155);
            this.ZapiszZamknijsimpleButton.Name = "ZapiszZamknijsimpleButton";
            this.ZapiszZamknijsimpleButton.Size = new System.Drawing.Size(200, 23);
            this.ZapiszZamknijsimpleButton.TabIndex = 5;
            this.ZapiszZamknijsimpleButton.Text = "Zapisz i zamknij";
            this.ZapiszZamknijsimpleButton.Click += new System.EventHandler(this.ZapiszZamknijsimpleButton_Click);
            // 
            // UsunDefinicjesimpleButton
            // 
            this.UsunDefinicjesimpleButton.Location = new System.Drawing.Point(10, 184);
            this.UsunDefinicjesimpleButton.Name = "UsunDefinicjesimpleButton";
            this.UsunDefinicjesimpleButton.Size = new System.Drawing.Size(200, 23);
            this.UsunDefinicjesimpleButton.TabIndex = 6;
            this.UsunDefinicjesimpleButton.Text = "Usuń definicję";
            this.UsunDefinicjesimpleButton.Click += new System.EventHandler(this.UsunDefinicjesimpleButton_Click);
            // 
            // WymaganaNotatkacheckEdit
            // 
            this.WymaganaNotatkacheckEdit.Location = new System.Drawing.Point(10, 222);
            this.WymaganaNotatkacheckEdit.Name = "WymaganaNotatkacheckEdit";
            this.WymaganaNotatkacheckEdit.Properties.Caption = "Wymagana notatka";
            this.WymaganaNotatkacheckEdit.Size = new System.Drawing.Size(200, 19);
            this.WymaganaNotatkacheckEdit.TabIndex = 7;
            this.WymaganaNotatkacheckEdit.Visible = false;
            this.WymaganaNotatkacheckEdit.CheckStateChanged += new System.EventHandler(this.WymaganaNotatkacheckEdit_CheckStateChanged);
            // 
            // DzialyabelControl
            // 
            this.DzialyabelControl.Location = new System.Drawing.Point(10, 222);
            this.DzialyabelControl.Name = "DzialyabelControl";
            this.DzialyabelControl.Size = new System.Drawing.Size(33, 13);
            this.DzialyabelControl.TabIndex = 8;
            this.DzialyabelControl.Text = "Działy";
            this.DzialyabelControl.Visible = false;
            // 
            // DzialycheckedListBoxControl
            // 
            this.DzialycheckedListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DzialycheckedListBoxControl.Location = new System.Drawing.Point(10, 241);
            this.DzialycheckedListBoxControl.Name = "DzialycheckedListBoxControl";
            this.DzialycheckedListBoxControl.Size = new System.Drawing.Size(200, 310);
            this.DzialycheckedListBoxControl.TabIndex = 9;
            this.DzialycheckedListBoxControl.Visible = false;
            this.DzialycheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.DzialycheckedListBoxControl_ItemCheck);
            // 
            // DesignerFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.diagramControl1);
            this.Controls.Add(this.PrawypanelControl);
            this.Name = "DesignerFRM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definicja obiegu";
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrawypanelControl)).EndInit();
            this.PrawypanelControl.ResumeLayout(false);
            this.PrawypanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WymaganaNotatkacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialycheckedListBoxControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDiagram.DiagramControl diagramControl1;
        private DevExpress.XtraEditors.PanelControl PrawypanelControl;
        private DevExpress.XtraEditors.SimpleButton WprowadzonasimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZatwierdzonasimpleButton;
        private DevExpress.XtraEditors.SimpleButton DodajStatussimpleButton;
        private DevExpress.XtraEditors.SimpleButton DodajSciezkesimpleButton;
        private DevExpress.XtraEditors.SimpleButton SprawdzWFsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszZamknijsimpleButton;
        private DevExpress.XtraEditors.SimpleButton UsunDefinicjesimpleButton;
        private DevExpress.XtraEditors.CheckEdit WymaganaNotatkacheckEdit;
        private DevExpress.XtraEditors.LabelControl DzialyabelControl;
        private DevExpress.XtraEditors.CheckedListBoxControl DzialycheckedListBoxControl;
    }
}

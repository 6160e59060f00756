using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Sekretariat.Administracja{
    partial class PodgladTablicFRM{
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.TablicacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DatagridControl = new DevExpress.XtraGrid.GridControl();
            this.DatagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TablicacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatagridView)).BeginInit();
            this.SuspendLayout();
            // 
            // TablicacomboBoxEdit
            // 
            this.TablicacomboBoxEdit.Location = new System.Drawing.Point(12, 12);
            this.TablicacomboBoxEdit.Name = "TablicacomboBoxEdit";
            this.TablicacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TablicacomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Umowy"});
            this.TablicacomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.TablicacomboBoxEdit.Size = new System.Drawing.Size(376, 20);
            this.TablicacomboBoxEdit.TabIndex = 0;
            this.TablicacomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.TablicacomboBoxEdit_SelectedIndexChanged);
            // 
            // DatagridControl
            // 
            this.DatagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DatagridControl.Location = new System.Drawing.Point(12, 38);
            this.DatagridControl.MainView = this.DatagridView;
            this.DatagridControl.Name = "DatagridControl";
            this.DatagridControl.Size = new System.Drawing.Size(504, 283);
            this.DatagridControl.TabIndex = 1;
            this.DatagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DatagridView});
            // 
            // DatagridView
            // 
            this.DatagridView.GridControl = this.DatagridControl;
            this.DatagridView.Name = "DatagridView";
            this.DatagridView.OptionsView.ColumnAutoWidth = false;
            this.DatagridView.OptionsView.ShowAutoFilterRow = true;
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(441, 9);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 6;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // PodgladTablicFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 333);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.DatagridControl);
            this.Controls.Add(this.TablicacomboBoxEdit);
            this.Name = "PodgladTablicFRM";
            this.Text = "Podglad";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.TablicacomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatagridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit TablicacomboBoxEdit;
        private DevExpress.XtraGrid.GridControl DatagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DatagridView;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
    }
}

using DevExpress.XtraScheduler;

namespace Sekretariat.Zadania
{
    partial class ZadaniaKalendarzFRM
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
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ZakreslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ZakrescomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.kalendarz = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerDataStorage1 = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZakrescomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalendarz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ZakreslabelControl);
            this.groupControl1.Controls.Add(this.ZakrescomboBoxEdit);
            this.groupControl1.Controls.Add(this.kalendarz);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1116, 407);
            this.groupControl1.TabIndex = 0;
            // 
            // ZakreslabelControl
            // 
            this.ZakreslabelControl.Location = new System.Drawing.Point(6, 33);
            this.ZakreslabelControl.Name = "ZakreslabelControl";
            this.ZakreslabelControl.Size = new System.Drawing.Size(33, 13);
            this.ZakreslabelControl.TabIndex = 2;
            this.ZakreslabelControl.Text = "Zakres";
            // 
            // ZakrescomboBoxEdit
            // 
            this.ZakrescomboBoxEdit.Location = new System.Drawing.Point(54, 30);
            this.ZakrescomboBoxEdit.Name = "ZakrescomboBoxEdit";
            this.ZakrescomboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ZakrescomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ZakrescomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ZakrescomboBoxEdit.Size = new System.Drawing.Size(150, 20);
            this.ZakrescomboBoxEdit.TabIndex = 0;
            // 
            // kalendarz
            // 
            this.kalendarz.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.kalendarz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.kalendarz.DataStorage = this.schedulerDataStorage1;
            this.kalendarz.Location = new System.Drawing.Point(6, 57);
            this.kalendarz.Name = "kalendarz";
            this.kalendarz.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.kalendarz.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.kalendarz.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.kalendarz.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.kalendarz.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.kalendarz.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.kalendarz.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.kalendarz.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.kalendarz.Size = new System.Drawing.Size(1105, 345);
            this.kalendarz.TabIndex = 1;
            this.kalendarz.Views.DayView.TimeRulers.Add(timeRuler1);
            this.kalendarz.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.kalendarz.VisibleIntervalChanged += new System.EventHandler(this.kalendarz_VisibleIntervalChanged);
            this.kalendarz.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.kalendarz_PopupMenuShowing);
            this.kalendarz.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.kalendarz_MouseDoubleClick);
            // 
            // ZadaniaKalendarzFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 407);
            this.Controls.Add(this.groupControl1);
            this.Name = "ZadaniaKalendarzFRM";
            this.Text = "Kalendarz zadań";
            this.Load += new System.EventHandler(this.ZadaniaKalendarzFRM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZakrescomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalendarz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraScheduler.SchedulerControl kalendarz;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private DevExpress.XtraEditors.LabelControl ZakreslabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit ZakrescomboBoxEdit;
    }
}

using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;

namespace Sekretariat.Start
{
    /// <summary>
    /// Backs the program's database up to a .bak file in the backup folder kept in the settings
    /// (Konfiguracja.SciezkaBackupu, a folder on the SQL Server machine).
    /// </summary>
    public class BackupFRM : MojaForma
    {
        private Main main;
        private GroupControl groupControl1;
        private LabelControl FolderlabelControl;
        private ButtonEdit FolderbuttonEdit;
        private SimpleButton WykonajsimpleButton;
        private SimpleButton AnulujsimpleButton;
        private System.ComponentModel.IContainer components = null;

        public BackupFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            FolderbuttonEdit.Text = main._konfiguracja.SciezkaBackupu;
        }

        private void FolderbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = FolderbuttonEdit.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                    FolderbuttonEdit.Text = dialog.SelectedPath;
            }
        }

        private void WykonajsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                main._konfiguracja.SciezkaBackupu = FolderbuttonEdit.Text;
                main._konfiguracja.Save();

                string baza = new Base.Conf()._BazaSQL;
                string plik = Path.Combine(FolderbuttonEdit.Text, baza + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak");
                using (var dc = new Base.DataBase.BazaDataContext())
                {
                    dc.CommandTimeout = 0;
                    dc.ExecuteCommand("BACKUP DATABASE [" + baza.Replace("]", "]]") + "] TO DISK = {0} WITH INIT", plik);
                }
                Cursor.Current = Cursors.Default;
                MsgInfo("Wykonano kopię bazy danych " + baza + " do pliku " + plik);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FolderlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.FolderbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.WykonajsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FolderbuttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.FolderlabelControl);
            this.groupControl1.Controls.Add(this.FolderbuttonEdit);
            this.groupControl1.Controls.Add(this.WykonajsimpleButton);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(460, 110);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Backup bazy danych";
            // 
            // FolderlabelControl
            // 
            this.FolderlabelControl.Location = new System.Drawing.Point(15, 39);
            this.FolderlabelControl.Name = "FolderlabelControl";
            this.FolderlabelControl.Text = "Folder kopii";
            // 
            // FolderbuttonEdit
            // 
            this.FolderbuttonEdit.Location = new System.Drawing.Point(100, 36);
            this.FolderbuttonEdit.Name = "FolderbuttonEdit";
            this.FolderbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FolderbuttonEdit.Size = new System.Drawing.Size(345, 20);
            this.FolderbuttonEdit.TabIndex = 0;
            this.FolderbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FolderbuttonEdit_ButtonClick);
            // 
            // WykonajsimpleButton
            // 
            this.WykonajsimpleButton.Location = new System.Drawing.Point(289, 72);
            this.WykonajsimpleButton.Name = "WykonajsimpleButton";
            this.WykonajsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.WykonajsimpleButton.TabIndex = 1;
            this.WykonajsimpleButton.Text = "Wykonaj";
            this.WykonajsimpleButton.Click += new System.EventHandler(this.WykonajsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Location = new System.Drawing.Point(370, 72);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // BackupFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 134);
            this.Controls.Add(this.groupControl1);
            this.Name = "BackupFRM";
            this.Text = "Backup baz danych";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FolderbuttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

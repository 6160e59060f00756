using DevExpress.XtraEditors;
using Sekretariat.Słowniki;
using System;
using System.Windows.Forms;

namespace Sekretariat.Start
{
    /// <summary>
    /// Synchronisation of contractors: the source database and query that SynchronizacjaClass
    /// keeps, the import from it, and the import from an XML file.
    /// </summary>
    public class SynchronizacjaFRM : MojaForma
    {
        private Main main;
        private SynchronizacjaClass synchronizacja;
        private GroupControl groupControl1;
        private LabelControl SerwerlabelControl;
        private LabelControl BazalabelControl;
        private LabelControl LoginlabelControl;
        private LabelControl HaslolabelControl;
        private LabelControl ZapytanielabelControl;
        private TextEdit SerwertextEdit;
        private TextEdit BazatextEdit;
        private TextEdit LogintextEdit;
        private TextEdit HaslotextEdit;
        private MemoEdit ZapytaniememoEdit;
        private CheckEdit TylkoNowicheckEdit;
        private SimpleButton SynchronizujsimpleButton;
        private SimpleButton SynchronizujZplikusimpleButton;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;
        private System.ComponentModel.IContainer components = null;

        public SynchronizacjaFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            synchronizacja = new SynchronizacjaClass();
            SerwertextEdit.Text = synchronizacja.SerwerSQLSynch;
            BazatextEdit.Text = synchronizacja.BazaSQLSynch;
            LogintextEdit.Text = synchronizacja.LoginSQLSynch;
            HaslotextEdit.Text = synchronizacja.HasloSQLSynch;
            ZapytaniememoEdit.Text = synchronizacja.ZapytanieSQL;
            TylkoNowicheckEdit.Checked = synchronizacja.TylkoNowiKontrahenci;
        }

        private void Zapis()
        {
            synchronizacja.SerwerSQLSynch = SerwertextEdit.Text;
            synchronizacja.BazaSQLSynch = BazatextEdit.Text;
            synchronizacja.LoginSQLSynch = LogintextEdit.Text;
            synchronizacja.HasloSQLSynch = HaslotextEdit.Text;
            synchronizacja.ZapytanieSQL = ZapytaniememoEdit.Text;
            synchronizacja.TylkoNowiKontrahenci = TylkoNowicheckEdit.Checked;
            synchronizacja.Save();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Zapis();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// SynchronizacjaClass ends each import with an InfoException that reports it finished.
        /// </summary>
        private void SynchronizujsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Zapis();
                synchronizacja.Synchronizacja();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ShowDialogInfo(ex);
            }
        }

        private void SynchronizujZplikusimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog open = new OpenFileDialog())
                {
                    open.Filter = " (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
                    if (open.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        synchronizacja.Synchronizacja(open.FileName);
                    }
                }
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
            this.SerwerlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.BazalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LoginlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.HaslolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ZapytanielabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SerwertextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BazatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LogintextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ZapytaniememoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.TylkoNowicheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SynchronizujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SynchronizujZplikusimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerwertextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BazatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogintextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZapytaniememoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TylkoNowicheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.SerwerlabelControl);
            this.groupControl1.Controls.Add(this.SerwertextEdit);
            this.groupControl1.Controls.Add(this.BazalabelControl);
            this.groupControl1.Controls.Add(this.BazatextEdit);
            this.groupControl1.Controls.Add(this.LoginlabelControl);
            this.groupControl1.Controls.Add(this.LogintextEdit);
            this.groupControl1.Controls.Add(this.HaslolabelControl);
            this.groupControl1.Controls.Add(this.HaslotextEdit);
            this.groupControl1.Controls.Add(this.ZapytanielabelControl);
            this.groupControl1.Controls.Add(this.ZapytaniememoEdit);
            this.groupControl1.Controls.Add(this.TylkoNowicheckEdit);
            this.groupControl1.Controls.Add(this.SynchronizujZplikusimpleButton);
            this.groupControl1.Controls.Add(this.SynchronizujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(520, 330);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Źródło kontrahentów";
            // 
            // SerwerlabelControl
            // 
            this.SerwerlabelControl.Location = new System.Drawing.Point(15, 39);
            this.SerwerlabelControl.Name = "SerwerlabelControl";
            this.SerwerlabelControl.Text = "Serwer SQL";
            // 
            // SerwertextEdit
            // 
            this.SerwertextEdit.Location = new System.Drawing.Point(110, 36);
            this.SerwertextEdit.Name = "SerwertextEdit";
            this.SerwertextEdit.Size = new System.Drawing.Size(200, 20);
            this.SerwertextEdit.TabIndex = 0;
            // 
            // BazalabelControl
            // 
            this.BazalabelControl.Location = new System.Drawing.Point(15, 65);
            this.BazalabelControl.Name = "BazalabelControl";
            this.BazalabelControl.Text = "Baza SQL";
            // 
            // BazatextEdit
            // 
            this.BazatextEdit.Location = new System.Drawing.Point(110, 62);
            this.BazatextEdit.Name = "BazatextEdit";
            this.BazatextEdit.Size = new System.Drawing.Size(200, 20);
            this.BazatextEdit.TabIndex = 1;
            // 
            // LoginlabelControl
            // 
            this.LoginlabelControl.Location = new System.Drawing.Point(15, 91);
            this.LoginlabelControl.Name = "LoginlabelControl";
            this.LoginlabelControl.Text = "Login";
            // 
            // LogintextEdit
            // 
            this.LogintextEdit.Location = new System.Drawing.Point(110, 88);
            this.LogintextEdit.Name = "LogintextEdit";
            this.LogintextEdit.Size = new System.Drawing.Size(200, 20);
            this.LogintextEdit.TabIndex = 2;
            // 
            // HaslolabelControl
            // 
            this.HaslolabelControl.Location = new System.Drawing.Point(15, 117);
            this.HaslolabelControl.Name = "HaslolabelControl";
            this.HaslolabelControl.Text = "Hasło";
            // 
            // HaslotextEdit
            // 
            this.HaslotextEdit.Location = new System.Drawing.Point(110, 114);
            this.HaslotextEdit.Name = "HaslotextEdit";
            this.HaslotextEdit.Properties.PasswordChar = '*';
            this.HaslotextEdit.Size = new System.Drawing.Size(200, 20);
            this.HaslotextEdit.TabIndex = 3;
            // 
            // ZapytanielabelControl
            // 
            this.ZapytanielabelControl.Location = new System.Drawing.Point(15, 143);
            this.ZapytanielabelControl.Name = "ZapytanielabelControl";
            this.ZapytanielabelControl.Text = "Zapytanie SQL";
            // 
            // ZapytaniememoEdit
            // 
            this.ZapytaniememoEdit.Location = new System.Drawing.Point(110, 140);
            this.ZapytaniememoEdit.Name = "ZapytaniememoEdit";
            this.ZapytaniememoEdit.Size = new System.Drawing.Size(395, 110);
            this.ZapytaniememoEdit.TabIndex = 4;
            // 
            // TylkoNowicheckEdit
            // 
            this.TylkoNowicheckEdit.Location = new System.Drawing.Point(108, 258);
            this.TylkoNowicheckEdit.Name = "TylkoNowicheckEdit";
            this.TylkoNowicheckEdit.Properties.Caption = "Tylko nowi kontrahenci";
            this.TylkoNowicheckEdit.Size = new System.Drawing.Size(200, 20);
            this.TylkoNowicheckEdit.TabIndex = 5;
            // 
            // SynchronizujZplikusimpleButton
            // 
            this.SynchronizujZplikusimpleButton.Location = new System.Drawing.Point(15, 292);
            this.SynchronizujZplikusimpleButton.Name = "SynchronizujZplikusimpleButton";
            this.SynchronizujZplikusimpleButton.Size = new System.Drawing.Size(150, 23);
            this.SynchronizujZplikusimpleButton.TabIndex = 6;
            this.SynchronizujZplikusimpleButton.Text = "Synchronizuj z pliku xml";
            this.SynchronizujZplikusimpleButton.Click += new System.EventHandler(this.SynchronizujZplikusimpleButton_Click);
            // 
            // SynchronizujsimpleButton
            // 
            this.SynchronizujsimpleButton.Location = new System.Drawing.Point(175, 292);
            this.SynchronizujsimpleButton.Name = "SynchronizujsimpleButton";
            this.SynchronizujsimpleButton.Size = new System.Drawing.Size(100, 23);
            this.SynchronizujsimpleButton.TabIndex = 7;
            this.SynchronizujsimpleButton.Text = "Synchronizuj";
            this.SynchronizujsimpleButton.Click += new System.EventHandler(this.SynchronizujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(349, 292);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 8;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Location = new System.Drawing.Point(430, 292);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 9;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // SynchronizacjaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 354);
            this.Controls.Add(this.groupControl1);
            this.Name = "SynchronizacjaFRM";
            this.Text = "Synchronizacja kontrahentów";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerwertextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BazatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogintextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZapytaniememoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TylkoNowicheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

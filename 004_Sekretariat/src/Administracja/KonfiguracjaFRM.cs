/*
 * Edits the SQL connection settings held in a Conf object: server, database, login, password,
 * timeout and the integrated-logon flag. The constructor creates a fresh Conf, and BindujKontrolki
 * copies its values into the controls. Ticking the integrated-logon box greys out the login and
 * password fields, both at load and on every change. On save, Zapis copies the fields back into
 * Conf, conf.ZapisConf writes them out, and the form closes. The stored password changes only when
 * the password field is filled in or the user agrees to clear it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Base;

namespace Sekretariat.Administracja
{
    /// <summary>
    /// Konfiguracja połączenia z SQL, w tym tryb logowania zintegrowanego.
    /// </summary>
    public class KonfiguracjaFRM : MojaForma
    {
        private Main main;
        private Conf conf;

        private GroupControl KonfgroupControl;
        private SimpleButton AnulujsimpleButton;
        private SimpleButton ZapiszsimpleButton;
        private TextEdit HaslotextEdit;
        private TextEdit LogintextEdit;
        private TextEdit BazatextEdit;
        private ComboBoxEdit SerwercomboBoxEdit;
        private LabelControl BazalabelControl;
        private LabelControl HaslolabelControl;
        private LabelControl LoginlabelControl;
        private LabelControl SerwerlabelControl;
        private SpinEdit TimeOutspinEdit;
        private LabelControl labelControl1;
        private CheckEdit LogowanieZintegrowaneCheckEdit;
        private System.ComponentModel.IContainer components = null;

        public KonfiguracjaFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            conf = new Conf();
            // Runs after InitializeComponent because it writes to controls created there.
            BindujKontrolki();
        }

        private void BindujKontrolki()
        {
            try
            {
                // The combo gets one item, the stored server name, so index 0 always selects that
                // value.
                SerwercomboBoxEdit.Properties.Items.Add(conf._Serwer);
                SerwercomboBoxEdit.SelectedIndex = 0;
                BazatextEdit.Text = conf._BazaSQL;
                LogintextEdit.Text = conf._LoginSQL;
                HaslotextEdit.Text = conf._Haslo;
                // The timeout travels as text: the spin editor's Text is read from and written
                // back to the string _TimeOut.
                TimeOutspinEdit.Text = conf._TimeOut;
                LogowanieZintegrowaneCheckEdit.Checked = conf._LogowanieZintegrowane;
                // Called directly because setting Checked to the value it already has raises no
                // CheckedChanged, so the handler alone would leave the fields enabled.
                UstawWidocznoscPolLogowania(conf._LogowanieZintegrowane);
            }
            catch
            {
                // If any field fails to load, the later fields stay empty, so saving is turned off
                // to avoid writing that partial state back.
                ZapiszsimpleButton.Enabled = false;
            }
        }

        /// <summary>
        /// Logowanie zintegrowane NIE używa loginu i hasła SQL - pole Login oraz
        /// Hasło są wygaszane (nieaktywne), aby było jasne, że konto jest nieistotne.
        /// </summary>
        private void UstawWidocznoscPolLogowania(bool zintegrowane)
        {
            LogintextEdit.Enabled = !zintegrowane;
            HaslotextEdit.Enabled = !zintegrowane;
        }

        private void LogowanieZintegrowaneCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            UstawWidocznoscPolLogowania(LogowanieZintegrowaneCheckEdit.Checked);
        }

        /// <summary>
        /// Zapis pól konfiguracji do obiektu Conf (bez zrzucania do pliku).
        /// </summary>
        /// <param name="usunHasloSql">true = wyczyścić zapamiętane hasło SQL;
        /// false = hasło jest zmieniane tylko wtedy, gdy pole nie jest puste.</param>
        private void Zapis(bool usunHasloSql)
        {
            conf._Serwer = SerwercomboBoxEdit.Text;
            conf._BazaSQL = BazatextEdit.Text;
            // The login is saved even when integrated logon disables its field.
            conf._LoginSQL = LogintextEdit.Text;
            // Puste pole nie czyści zapamiętanego hasła.
            if (usunHasloSql)
                conf._Haslo = "";
            else if (HaslotextEdit.Text.Length > 0)
                conf._Haslo = HaslotextEdit.Text;
            // The timeout is stored as the editor's text, not as a number.
            conf._TimeOut = TimeOutspinEdit.Text;
            conf._LogowanieZintegrowane = LogowanieZintegrowaneCheckEdit.Checked;
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Przy logowaniu zintegrowanym zapisane hasło SQL nie jest używane -
                // użytkownik decyduje, czy usunąć je z pliku konfiguracyjnego.
                bool usunHasloSql = LogowanieZintegrowaneCheckEdit.Checked
                    && HaslotextEdit.Text.Length > 0
                    && MsgYesNo(
                        "Przy logowaniu zintegrowanym hasło SQL nie jest używane." + Environment.NewLine +
                        "Czy usunąć zapisane hasło SQL z pliku konfiguracyjnego?" + Environment.NewLine +
                        Environment.NewLine +
                        "Po powrocie do logowania SQL hasło trzeba będzie wpisać ponownie."
                    ) == DialogResult.Yes;

                Cursor.Current = Cursors.WaitCursor;
                Zapis(usunHasloSql);
                // Zapis only updates the object; this call persists it, and Close runs only if
                // both succeed.
                conf.ZapisConf();
                Close();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the user's entries intact.
                ShowDialogInfo(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires CheckedChanged and both Click handlers, so renaming a handler
        /// requires updating it here.
        /// </summary>
        private void InitializeComponent()
        {
            this.KonfgroupControl = new DevExpress.XtraEditors.GroupControl();
            this.LogowanieZintegrowaneCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TimeOutspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.HaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LogintextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BazatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SerwercomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BazalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.HaslolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LoginlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SerwerlabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.KonfgroupControl)).BeginInit();
            this.KonfgroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogowanieZintegrowaneCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeOutspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogintextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BazatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerwercomboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // KonfgroupControl
            // 
            this.KonfgroupControl.Controls.Add(this.LogowanieZintegrowaneCheckEdit);
            this.KonfgroupControl.Controls.Add(this.TimeOutspinEdit);
            this.KonfgroupControl.Controls.Add(this.labelControl1);
            this.KonfgroupControl.Controls.Add(this.AnulujsimpleButton);
            this.KonfgroupControl.Controls.Add(this.ZapiszsimpleButton);
            this.KonfgroupControl.Controls.Add(this.HaslotextEdit);
            this.KonfgroupControl.Controls.Add(this.LogintextEdit);
            this.KonfgroupControl.Controls.Add(this.BazatextEdit);
            this.KonfgroupControl.Controls.Add(this.SerwercomboBoxEdit);
            this.KonfgroupControl.Controls.Add(this.BazalabelControl);
            this.KonfgroupControl.Controls.Add(this.HaslolabelControl);
            this.KonfgroupControl.Controls.Add(this.LoginlabelControl);
            this.KonfgroupControl.Controls.Add(this.SerwerlabelControl);
            this.KonfgroupControl.Location = new System.Drawing.Point(12, 12);
            this.KonfgroupControl.Name = "KonfgroupControl";
            this.KonfgroupControl.Size = new System.Drawing.Size(393, 240);
            this.KonfgroupControl.TabIndex = 0;
            this.KonfgroupControl.Text = "Opcje konfiguracji";
            // 
            // LogowanieZintegrowaneCheckEdit
            // 
            this.LogowanieZintegrowaneCheckEdit.Location = new System.Drawing.Point(23, 155);
            this.LogowanieZintegrowaneCheckEdit.Name = "LogowanieZintegrowaneCheckEdit";
            this.LogowanieZintegrowaneCheckEdit.Properties.Caption = "Logowanie zintegrowane (Windows Authentication)";
            this.LogowanieZintegrowaneCheckEdit.Size = new System.Drawing.Size(300, 20);
            this.LogowanieZintegrowaneCheckEdit.TabIndex = 9;
            this.LogowanieZintegrowaneCheckEdit.CheckedChanged += new System.EventHandler(this.LogowanieZintegrowaneCheckEdit_CheckedChanged);
            // 
            // TimeOutspinEdit
            // 
            this.TimeOutspinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TimeOutspinEdit.Location = new System.Drawing.Point(99, 182);
            this.TimeOutspinEdit.Name = "TimeOutspinEdit";
            this.TimeOutspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TimeOutspinEdit.Properties.IsFloatValue = false;
            this.TimeOutspinEdit.Properties.Mask.EditMask = "N00";
            this.TimeOutspinEdit.Size = new System.Drawing.Size(129, 20);
            this.TimeOutspinEdit.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 185);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "TimeOut";
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(304, 209);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 6;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(223, 209);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 5;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // HaslotextEdit
            // 
            this.HaslotextEdit.Location = new System.Drawing.Point(99, 126);
            this.HaslotextEdit.Name = "HaslotextEdit";
            this.HaslotextEdit.Properties.PasswordChar = '*';
            this.HaslotextEdit.Size = new System.Drawing.Size(129, 20);
            this.HaslotextEdit.TabIndex = 3;
            // 
            // LogintextEdit
            // 
            this.LogintextEdit.Location = new System.Drawing.Point(99, 97);
            this.LogintextEdit.Name = "LogintextEdit";
            this.LogintextEdit.Size = new System.Drawing.Size(129, 20);
            this.LogintextEdit.TabIndex = 2;
            // 
            // BazatextEdit
            // 
            this.BazatextEdit.Location = new System.Drawing.Point(99, 69);
            this.BazatextEdit.Name = "BazatextEdit";
            this.BazatextEdit.Size = new System.Drawing.Size(129, 20);
            this.BazatextEdit.TabIndex = 1;
            // 
            // SerwercomboBoxEdit
            // 
            this.SerwercomboBoxEdit.Location = new System.Drawing.Point(99, 36);
            this.SerwercomboBoxEdit.Name = "SerwercomboBoxEdit";
            this.SerwercomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SerwercomboBoxEdit.Size = new System.Drawing.Size(129, 20);
            this.SerwercomboBoxEdit.TabIndex = 0;
            // 
            // BazalabelControl
            // 
            this.BazalabelControl.Location = new System.Drawing.Point(25, 69);
            this.BazalabelControl.Name = "BazalabelControl";
            this.BazalabelControl.Size = new System.Drawing.Size(45, 13);
            this.BazalabelControl.TabIndex = 3;
            this.BazalabelControl.Text = "Baza SQL";
            // 
            // HaslolabelControl
            // 
            this.HaslolabelControl.Location = new System.Drawing.Point(25, 129);
            this.HaslolabelControl.Name = "HaslolabelControl";
            this.HaslolabelControl.Size = new System.Drawing.Size(27, 13);
            this.HaslolabelControl.TabIndex = 2;
            this.HaslolabelControl.Text = "Hasło";
            // 
            // LoginlabelControl
            // 
            this.LoginlabelControl.Location = new System.Drawing.Point(25, 100);
            this.LoginlabelControl.Name = "LoginlabelControl";
            this.LoginlabelControl.Size = new System.Drawing.Size(25, 13);
            this.LoginlabelControl.TabIndex = 1;
            this.LoginlabelControl.Text = "Login";
            // 
            // SerwerlabelControl
            // 
            this.SerwerlabelControl.Location = new System.Drawing.Point(25, 39);
            this.SerwerlabelControl.Name = "SerwerlabelControl";
            this.SerwerlabelControl.Size = new System.Drawing.Size(56, 13);
            this.SerwerlabelControl.TabIndex = 0;
            this.SerwerlabelControl.Text = "Serwer SQL";
            // 
            // KonfiguracjaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 264);
            this.Controls.Add(this.KonfgroupControl);
            this.Name = "KonfiguracjaFRM";
            this.Text = "Konfiguracja";
            ((System.ComponentModel.ISupportInitialize)(this.KonfgroupControl)).EndInit();
            this.KonfgroupControl.ResumeLayout(false);
            this.KonfgroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogowanieZintegrowaneCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeOutspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogintextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BazatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerwercomboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

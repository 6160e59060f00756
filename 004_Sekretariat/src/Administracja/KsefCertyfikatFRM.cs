/*
 * Modal dialog that loads a KSeF certificate from a certificate file, a private-key file and the
 * key's password. Each ButtonEdit opens a file dialog through WybierzPlik, which puts the chosen
 * path in the field. Wczytaj passes the three texts to KsefCertyfikat.Wczytaj. On success the form
 * stores the result in Certyfikat and sets DialogResult to OK, which closes the modal dialog. The
 * caller reads Certyfikat after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Korespondencja.Ksef;

namespace Sekretariat.Administracja
{
    /// <summary>
    /// Wczytanie certyfikatu KSeF z wybranych plików certyfikatu i klucza prywatnego.
    /// </summary>
    public class KsefCertyfikatFRM : MojaForma
    {
        private LabelControl labelControl1;
        private ButtonEdit CertyfikatbuttonEdit;
        private LabelControl labelControl2;
        private ButtonEdit KluczbuttonEdit;
        private LabelControl labelControl3;
        private TextEdit HaslotextEdit;
        private SimpleButton WczytajsimpleButton;
        private SimpleButton AnulujsimpleButton;
        private System.ComponentModel.IContainer components = null;

        public KsefCertyfikatFRM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until a load succeeds, because it is assigned only when Wczytaj returns
        /// without throwing.
        /// </summary>
        public KsefCertyfikat Certyfikat { get; private set; }

        private void CertyfikatbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            WybierzPlik(CertyfikatbuttonEdit, "Certyfikat (*.crt;*.cer;*.pem)|*.crt;*.cer;*.pem|Wszystkie pliki (*.*)|*.*");
        }

        private void KluczbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            WybierzPlik(KluczbuttonEdit, "Klucz prywatny (*.key;*.pem)|*.key;*.pem|Wszystkie pliki (*.*)|*.*");
        }

        private void WybierzPlik(ButtonEdit pole, string filtr)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = filtr;
                    // Cancelling the file dialog leaves the previously entered path unchanged.
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        pole.Text = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void WczytajsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Certyfikat = KsefCertyfikat.Wczytaj(CertyfikatbuttonEdit.Text, KluczbuttonEdit.Text, HaslotextEdit.Text);
                Cursor = Cursors.Default;
                // Setting DialogResult closes a form shown with ShowDialog and hands OK back to
                // the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The cursor is reset here too, and the dialog stays open so the user can correct
                // the paths or password. Certyfikat keeps its earlier value.
                Cursor = Cursors.Default;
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
        /// Enter triggers Wczytaj through AcceptButton. Escape and Anuluj return Cancel through
        /// CancelButton and the button's DialogResult, without any handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CertyfikatbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.KluczbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.HaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WczytajsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CertyfikatbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KluczbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Plik certyfikatu";
            // 
            // CertyfikatbuttonEdit
            // 
            this.CertyfikatbuttonEdit.Location = new System.Drawing.Point(150, 14);
            this.CertyfikatbuttonEdit.Name = "CertyfikatbuttonEdit";
            this.CertyfikatbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CertyfikatbuttonEdit.Size = new System.Drawing.Size(355, 20);
            this.CertyfikatbuttonEdit.TabIndex = 0;
            this.CertyfikatbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CertyfikatbuttonEdit_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(117, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Plik klucza prywatnego";
            // 
            // KluczbuttonEdit
            // 
            this.KluczbuttonEdit.Location = new System.Drawing.Point(150, 40);
            this.KluczbuttonEdit.Name = "KluczbuttonEdit";
            this.KluczbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KluczbuttonEdit.Size = new System.Drawing.Size(355, 20);
            this.KluczbuttonEdit.TabIndex = 1;
            this.KluczbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KluczbuttonEdit_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Hasło do klucza";
            // 
            // HaslotextEdit
            // 
            this.HaslotextEdit.Location = new System.Drawing.Point(150, 66);
            this.HaslotextEdit.Name = "HaslotextEdit";
            this.HaslotextEdit.Properties.UseSystemPasswordChar = true;
            this.HaslotextEdit.Size = new System.Drawing.Size(200, 20);
            this.HaslotextEdit.TabIndex = 2;
            // 
            // WczytajsimpleButton
            // 
            this.WczytajsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.WczytajsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WczytajsimpleButton.Location = new System.Drawing.Point(349, 102);
            this.WczytajsimpleButton.Name = "WczytajsimpleButton";
            this.WczytajsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.WczytajsimpleButton.TabIndex = 3;
            this.WczytajsimpleButton.Text = "Wczytaj";
            this.WczytajsimpleButton.Click += new System.EventHandler(this.WczytajsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(430, 102);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 4;
            this.AnulujsimpleButton.Text = "Anuluj";
            // 
            // KsefCertyfikatFRM
            // 
            this.AcceptButton = this.WczytajsimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.AnulujsimpleButton;
            this.ClientSize = new System.Drawing.Size(520, 140);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CertyfikatbuttonEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.KluczbuttonEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.HaslotextEdit);
            this.Controls.Add(this.WczytajsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KsefCertyfikatFRM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wczytaj certyfikat KSeF";
            ((System.ComponentModel.ISupportInitialize)(this.CertyfikatbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KluczbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

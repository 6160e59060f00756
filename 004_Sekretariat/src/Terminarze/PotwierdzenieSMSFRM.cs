/*
 * Collects two choices for the booking's partners, whether to send the invitation and whether to
 * send a reminder as well. It passes them, together with the main form and the booking, to
 * WysliSMSFRM, which it opens after closing itself. The invitation starts checked and the reminder
 * unchecked.
 */
using DevExpress.XtraEditors;
using Sekretariat.Base.DataBase;
using Sekretariat.SMS;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sekretariat.Terminarze
{
    /// <summary>
    /// Asks what goes to the partners of a booking: the invitation only, or a reminder before the
    /// meeting as well; the message itself is written and sent in WysliSMSFRM.
    /// </summary>
    public class PotwierdzenieSMSFRM : MojaForma
    {
        private Main main;
        private Rezerwacje rezerwacja;
        private CheckEdit PotwierdzeniecheckEdit;
        private CheckEdit PrzypomnieniecheckEdit;
        private SimpleButton DalejsimpleButton;
        private SimpleButton AnulujsimpleButton;

        public PotwierdzenieSMSFRM(Main main, Rezerwacje rezerwacja)
        {
            InitializeComponent();
            this.main = main;
            this.rezerwacja = rezerwacja;
        }

        private void DalejsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The next form is created before Close, so if its constructor throws, this dialog
                // stays open and shows the error. The two flags are passed as they stand, even
                // when both are unchecked.
                WysliSMSFRM frm = new WysliSMSFRM(main, rezerwacja, PotwierdzeniecheckEdit.Checked, PrzypomnieniecheckEdit.Checked);
                Close();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.PotwierdzeniecheckEdit = new CheckEdit();
            this.PrzypomnieniecheckEdit = new CheckEdit();
            this.DalejsimpleButton = new SimpleButton();
            this.AnulujsimpleButton = new SimpleButton();
            this.SuspendLayout();
            this.PotwierdzeniecheckEdit.Location = new Point(12, 12);
            this.PotwierdzeniecheckEdit.Name = "PotwierdzeniecheckEdit";
            this.PotwierdzeniecheckEdit.Properties.Caption = "Zaproszenie na spotkanie";
            this.PotwierdzeniecheckEdit.Checked = true;
            this.PotwierdzeniecheckEdit.Size = new Size(260, 20);
            this.PotwierdzeniecheckEdit.TabIndex = 0;
            this.PrzypomnieniecheckEdit.Location = new Point(12, 38);
            this.PrzypomnieniecheckEdit.Name = "PrzypomnieniecheckEdit";
            this.PrzypomnieniecheckEdit.Properties.Caption = "Przypomnienie przed spotkaniem";
            this.PrzypomnieniecheckEdit.Size = new Size(260, 20);
            this.PrzypomnieniecheckEdit.TabIndex = 1;
            this.DalejsimpleButton.Location = new Point(92, 72);
            this.DalejsimpleButton.Name = "DalejsimpleButton";
            this.DalejsimpleButton.Size = new Size(87, 23);
            this.DalejsimpleButton.TabIndex = 2;
            this.DalejsimpleButton.Text = "Dalej";
            this.DalejsimpleButton.Click += new EventHandler(this.DalejsimpleButton_Click);
            this.AnulujsimpleButton.Location = new Point(185, 72);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new Size(87, 23);
            this.AnulujsimpleButton.TabIndex = 3;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 107);
            this.Controls.Add(this.PotwierdzeniecheckEdit);
            this.Controls.Add(this.PrzypomnieniecheckEdit);
            this.Controls.Add(this.DalejsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PotwierdzenieSMSFRM";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Potwierdzenie SMS";
            this.ResumeLayout(false);
        }
    }
}

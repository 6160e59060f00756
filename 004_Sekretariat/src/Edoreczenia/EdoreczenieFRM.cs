/*
 * Builds a message from the form, checks the chosen mailbox and sends the message through the user
 * agent client configured for that mailbox. In reply mode the constructor prefills the mailbox,
 * address and subject, and the send links the new message to the received one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Base;
using Sekretariat.Edoreczenia.Base.Database;
using Sekretariat.Edoreczenia.UserAgent.Api;
using Sekretariat.Edoreczenia.UserAgent.Client;
using Sekretariat.Edoreczenia.UserAgent.Model;
using Sekretariat.Słowniki;
using Message = Sekretariat.Edoreczenia.UserAgent.Model.Message;

namespace Sekretariat.Edoreczenia
{
    /// <summary>
    /// A new e-delivery message, or a reply to a received one, sent from the chosen mailbox to the
    /// recipient's e-delivery address. The sent message reaches the inbox list with the next download.
    /// </summary>
    public class EdoreczenieFRM : MojaForma
    {
        /// <summary>
        /// Null for a new message; otherwise the received message whose mailbox, sender address,
        /// subject and thread are reused.
        /// </summary>
        private EdoreczeniaMessage odpowiedzNa;

        public EdoreczenieFRM(Main main) : this(main, null)
        {
        }

        public EdoreczenieFRM(Main main, EdoreczeniaMessage odpowiedzNa)
        {
            InitializeComponent();
            this.odpowiedzNa = odpowiedzNa;
            // The lookup lists mailboxes by name and stores the mailbox Id as its EditValue, which
            // the send converts back to an int.
            SkrzynkalookUpEdit.Properties.DataSource = new SkrzynkiEdoreczeniaClass().Skrzynki;
            SkrzynkalookUpEdit.Properties.ValueMember = "Id";
            SkrzynkalookUpEdit.Properties.DisplayMember = "Nazwa";
            if (odpowiedzNa != null)
            {
                SkrzynkalookUpEdit.EditValue = odpowiedzNa.Skrzynka;
                DotextEdit.Text = odpowiedzNa.EdoreczeniaMessageMetadata?.EdoreczeniaMessageAddressData?.EDeliveryAddress;
                // With missing metadata the address stays empty and the subject becomes just "Odp:
                // ".
                TemattextEdit.Text = "Odp: " + odpowiedzNa.EdoreczeniaMessageMetadata?.Subject;
            }
        }

        private async void WyslijsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Each check throws InfoException, which the catch below shows without sending
                // anything.
                if (SkrzynkalookUpEdit.EditValue == null) throw new InfoException("Wybierz skrzynkę.");
                if (DotextEdit.Text.Trim().Length == 0) throw new InfoException("Podaj adres do e-Doręczeń odbiorcy.");
                SkrzynkaEdoreczeniaData skrzynka = new SkrzynkaEdoreczeniaData(Convert.ToInt32(SkrzynkalookUpEdit.EditValue));
                if (!skrzynka.Aktywana) throw new InfoException("Skrzynka nie jest aktywna");

                // In a reply, RefToMessageId and ThreadId come from the received message; for a
                // new message both are null, so no earlier message or thread is referenced.
                Message wiadomosc = new Message
                {
                    MessageMetadata = new MessageMetadata
                    {
                        From = new MessageAddressData { EDeliveryAddress = skrzynka.AdresADE },
                        To = new List<MessageAddressData> { new MessageAddressData { EDeliveryAddress = DotextEdit.Text.Trim() } },
                        Subject = TemattextEdit.Text,
                        Timestamp = DateTime.Now,
                        RefToMessageId = odpowiedzNa?.EdoreczeniaMessageMetadata?.MessageId,
                        ThreadId = odpowiedzNa?.EdoreczeniaMessageMetadata?.ThreadId
                    },
                    TextBody = TrescmemoEdit.Text
                };
                // The button stays disabled during the await so a second click cannot send twice;
                // it is re-enabled only on failure, since success closes the form.
                WyslijsimpleButton.Enabled = false;
                await new UserAgentApi(EdoreczeniaConfiguration.GetFromSkrzynka(skrzynka)).SendMessage(wiadomosc);
                MsgInfo("Wysłano wiadomość.");
                Close();
            }
            catch (Exception ex)
            {
                WyslijsimpleButton.Enabled = true;
                // The handler is async void, so every failure, including one from the send, has to
                // be caught here.
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private LookUpEdit SkrzynkalookUpEdit;
        private TextEdit DotextEdit;
        private TextEdit TemattextEdit;
        private MemoEdit TrescmemoEdit;
        private SimpleButton WyslijsimpleButton;
        private SimpleButton AnulujsimpleButton;

        private void InitializeComponent()
        {
            LabelControl skrzynka = new LabelControl { Text = "Skrzynka", Location = new System.Drawing.Point(12, 15) };
            LabelControl @do = new LabelControl { Text = "Do (adres ADE)", Location = new System.Drawing.Point(12, 41) };
            LabelControl temat = new LabelControl { Text = "Temat", Location = new System.Drawing.Point(12, 67) };
            this.SkrzynkalookUpEdit = new LookUpEdit { Name = "SkrzynkalookUpEdit", Location = new System.Drawing.Point(110, 12), Size = new System.Drawing.Size(502, 20) };
            this.DotextEdit = new TextEdit { Name = "DotextEdit", Location = new System.Drawing.Point(110, 38), Size = new System.Drawing.Size(502, 20) };
            this.TemattextEdit = new TextEdit { Name = "TemattextEdit", Location = new System.Drawing.Point(110, 64), Size = new System.Drawing.Size(502, 20) };
            this.TrescmemoEdit = new MemoEdit { Name = "TrescmemoEdit", Location = new System.Drawing.Point(12, 92), Size = new System.Drawing.Size(600, 250) };
            this.WyslijsimpleButton = new SimpleButton { Name = "WyslijsimpleButton", Text = "Wyślij", Location = new System.Drawing.Point(456, 350), Size = new System.Drawing.Size(75, 23) };
            this.WyslijsimpleButton.Click += new EventHandler(this.WyslijsimpleButton_Click);
            this.AnulujsimpleButton = new SimpleButton { Name = "AnulujsimpleButton", Text = "Anuluj", Location = new System.Drawing.Point(537, 350), Size = new System.Drawing.Size(75, 23) };
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 385);
            this.Controls.AddRange(new Control[] { skrzynka, @do, temat, this.SkrzynkalookUpEdit, this.DotextEdit, this.TemattextEdit,
                this.TrescmemoEdit, this.WyslijsimpleButton, this.AnulujsimpleButton });
            this.Name = "EdoreczenieFRM";
            this.Text = "Wiadomość e-Doręczeń";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Offers the binders that ArchiwumWorker.GetSegregatory returns for the operator, minus the binder
 * that holds the document, and moves the document with SegregatorClass.PrzeniesDokument.
 */
using DevExpress.XtraEditors;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Archiwum
{
    /// <summary>
    /// Moves one document of a binder into another binder the operator may use; the dialog
    /// closes with OK once the document is moved.
    /// </summary>
    public class PrzeniesFRM : MojaForma
    {
        private SegregatorClass segregator;
        private DokumentSQL dokument;
        private LookUpEdit SegregatorlookUpEdit;
        private SimpleButton PrzeniessimpleButton;
        private SimpleButton AnulujsimpleButton;

        public PrzeniesFRM(Operatorzy Operator, SegregatorClass segregator, DokumentSQL dokument)
        {
            InitializeComponent();
            this.segregator = segregator;
            this.dokument = dokument;
            Text = "Przenieś dokument " + dokument.Nazwa;
            // The source binder is left out, so it cannot be chosen as the target.
            SegregatorlookUpEdit.Properties.DataSource = ArchiwumWorker.GetSegregatory(new BazaDataContext(), Operator)
                .Where(w => w.Id != segregator.Segregator.Id).ToList();
            SegregatorlookUpEdit.Properties.DisplayMember = "Nazwa";
            SegregatorlookUpEdit.Properties.ValueMember = "Id";
        }

        private void PrzeniessimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Null when no binder is chosen in the lookup.
                Segregatory docelowy = (Segregatory)SegregatorlookUpEdit.GetSelectedDataRow();
                if (docelowy == null)
                    throw new InfoException("Wybierz segregator.");
                segregator.PrzeniesDokument(dokument, docelowy);
                // OK is set only after PrzeniesDokument returns; if it throws, the message is
                // shown and the dialog stays open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was moved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.SegregatorlookUpEdit = new LookUpEdit();
            this.PrzeniessimpleButton = new SimpleButton();
            this.AnulujsimpleButton = new SimpleButton();
            this.SuspendLayout();
            this.SegregatorlookUpEdit.Location = new Point(12, 28);
            this.SegregatorlookUpEdit.Name = "SegregatorlookUpEdit";
            this.SegregatorlookUpEdit.Size = new Size(300, 20);
            this.SegregatorlookUpEdit.TabIndex = 0;
            this.PrzeniessimpleButton.Location = new Point(132, 60);
            this.PrzeniessimpleButton.Name = "PrzeniessimpleButton";
            this.PrzeniessimpleButton.Size = new Size(87, 23);
            this.PrzeniessimpleButton.TabIndex = 1;
            this.PrzeniessimpleButton.Text = "Przenieś";
            this.PrzeniessimpleButton.Click += new EventHandler(this.PrzeniessimpleButton_Click);
            this.AnulujsimpleButton.Location = new Point(225, 60);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new Size(87, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(324, 95);
            this.Controls.Add(new LabelControl() { Text = "Segregator docelowy", Location = new Point(12, 9) });
            this.Controls.Add(this.SegregatorlookUpEdit);
            this.Controls.Add(this.PrzeniessimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrzeniesFRM";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}

/*
 * Archives the passed correspondence into a place the operator picks. The radio group chooses
 * between binders and folders, and the look-up lists places of that kind, taken from the
 * ArchiwizacjaKorespondencjiClass built for the logged-in operator. Archiwizuj sends the chosen
 * row, the items and their record type to the matching overload, then reloads the calling list and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Archives the chosen correspondence into a binder or a folder of the archive that the
    /// operator may use: each item becomes an archive document with its attachments, and the list
    /// that opened the dialog is reloaded.
    /// </summary>
    public class ArchiwizujFRM : MojaForma
    {
        private List<KorespondencjaData> korespondencja;
        private TypEwidencji typ;
        private KorespondencjaListaFRM lista;
        private ArchiwizacjaKorespondencjiClass archiwizacja;

        public ArchiwizujFRM(Main main, List<KorespondencjaData> korespondencja, TypEwidencji typ, KorespondencjaListaFRM lista)
        {
            InitializeComponent();
            this.korespondencja = korespondencja;
            this.typ = typ;
            this.lista = lista;
            archiwizacja = new ArchiwizacjaKorespondencjiClass(main._login.Operator);
            Text = "Archiwizacja korespondencji (" + korespondencja.Count + ")";
            // Setting the starting choice raises EditValueChanged, which loads the binder list
            // before the dialog is shown.
            MiejsceradioGroup.SelectedIndex = 0;
        }

        private void MiejsceradioGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The list shows binders or folders, whichever is chosen.
            MiejscelookUpEdit.EditValue = null;
            // Cast to object because the two branches return lists of different types.
            MiejscelookUpEdit.Properties.DataSource = MiejsceradioGroup.SelectedIndex == 0
                ? (object)archiwizacja.GetSegregatory() : archiwizacja.GetTeczki();
        }

        private void ArchiwizujsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns the row object itself, so its runtime type tells a binder from a folder;
                // any row that is not a Segregatory is cast to Teczki.
                object miejsce = MiejscelookUpEdit.GetSelectedDataRow();
                if (miejsce == null) throw new InfoException("Wybierz miejsce archiwizacji.");
                Cursor = Cursors.WaitCursor;
                if (miejsce is Segregatory segregator) archiwizacja.ArchiwizujKorespondencje(segregator, korespondencja, typ);
                else archiwizacja.ArchiwizujKorespondencje((Teczki)miejsce, korespondencja, typ);
                // The calling list may be null. It is reloaded only after archiving succeeds; on
                // error the dialog stays open, and finally restores the cursor.
                lista?.WczytajDane();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private RadioGroup MiejsceradioGroup;
        private LookUpEdit MiejscelookUpEdit;
        private SimpleButton ArchiwizujsimpleButton;
        private SimpleButton AnulujsimpleButton;

        /// <summary>
        /// The look-up shows Nazwa and keys on Id, so both binder and folder rows must expose those
        /// properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.MiejsceradioGroup = new RadioGroup { Name = "MiejsceradioGroup", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 30) };
            this.MiejsceradioGroup.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "Segregator"), new RadioGroupItem(1, "Teczka") });
            this.MiejsceradioGroup.EditValueChanged += new EventHandler(this.MiejsceradioGroup_EditValueChanged);
            this.MiejscelookUpEdit = new LookUpEdit { Name = "MiejscelookUpEdit", Location = new System.Drawing.Point(12, 50), Size = new System.Drawing.Size(360, 20) };
            this.MiejscelookUpEdit.Properties.ValueMember = "Id";
            this.MiejscelookUpEdit.Properties.DisplayMember = "Nazwa";
            this.ArchiwizujsimpleButton = new SimpleButton { Name = "ArchiwizujsimpleButton", Text = "Archiwizuj", Location = new System.Drawing.Point(216, 84), Size = new System.Drawing.Size(75, 23) };
            this.ArchiwizujsimpleButton.Click += new EventHandler(this.ArchiwizujsimpleButton_Click);
            this.AnulujsimpleButton = new SimpleButton { Name = "AnulujsimpleButton", Text = "Anuluj", Location = new System.Drawing.Point(297, 84), Size = new System.Drawing.Size(75, 23) };
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 119);
            this.Controls.AddRange(new Control[] { this.MiejsceradioGroup, this.MiejscelookUpEdit, this.ArchiwizujsimpleButton, this.AnulujsimpleButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ArchiwizujFRM";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Wraps the message in a WiadomoscClass and fills the header, body, evidence grid and attachment
 * grid from it. Each toolbar action runs through Wykonaj, which rebuilds the whole view from the
 * wrapped message and then notifies listeners. Double-clicking an attachment writes it to the
 * user's application data folder and opens it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base.DataBase;
using Sekretariat.Edoreczenia.Base.Database;
using Sekretariat.Edoreczenia.UserAgent;
using Sekretariat.WorkFlow;

namespace Sekretariat.Edoreczenia
{
    /// <summary>
    /// Shows one e-delivery message with its evidences and attachments. The message can be brought
    /// up to date from the mailbox, and its archive or evidence ZIP downloaded as an attachment;
    /// each of these raises DataUpdated so the inbox reloads.
    /// </summary>
    public class WiadomoscFRM : MojaForma
    {
        private WiadomoscClass wiadomosc;

        /// <summary>
        /// Raised only after an action and the rebinding have both succeeded.
        /// </summary>
        public event Action DataUpdated;

        public WiadomoscFRM(Main main, EdoreczeniaMessage edoreczeniaMessage)
        {
            InitializeComponent();
            wiadomosc = new WiadomoscClass(edoreczeniaMessage);
            Bindowanie();
        }

        private void Bindowanie()
        {
            EdoreczeniaMessage m = wiadomosc.EdoreczeniaMessage;
            EdoreczeniaMessageMetadata meta = m.EdoreczeniaMessageMetadata;
            Text = meta?.Subject;
            // Null metadata leaves the parts after the labels empty; recipients are joined by ",
            // ", so two recipients A and B give "Do: A, B".
            NaglowekmemoEdit.Text = "Od: " + meta?.EdoreczeniaMessageAddressData?.Name + Environment.NewLine +
                "Do: " + string.Join(", ", meta?.EdoreczeniaMessageMetadataTos.Select(s => s.EdoreczeniaMessageAddressData.Name) ?? new string[0]) + Environment.NewLine +
                "Temat: " + meta?.Subject + Environment.NewLine +
                "Data: " + meta?.Timestamp + Environment.NewLine +
                "Status: " + m.EdoreczeniaMessageControlData?.Status;
            TrescmemoEdit.Text = m.TextBody;
            // The grids get list snapshots, so they show changes only when Bindowanie runs again.
            DowodygridControl.DataSource = m.EdoreczeniaEvidences.ToList();
            ZalacznikigridControl.DataSource = new ZalacznikiClass(m).ZalacznikiLista;
        }

        /// <summary>
        /// Runs the action with a wait cursor, then rebinds and raises DataUpdated; if anything
        /// throws, the remaining steps are skipped and the error is shown, and the cursor is
        /// restored in finally either way.
        /// </summary>
        private void Wykonaj(Action akcja)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                akcja();
                Bindowanie();
                DataUpdated?.Invoke();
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

        private void AktualizujsimpleButton_Click(object sender, EventArgs e)
        {
            // Save runs only if the update did not throw.
            Wykonaj(() => { wiadomosc.AktualizujDokument(); wiadomosc.Save(); });
        }

        private void ArchiwumsimpleButton_Click(object sender, EventArgs e)
        {
            Wykonaj(wiadomosc.GetArchiwumZip);
        }

        private void DowodysimpleButton_Click(object sender, EventArgs e)
        {
            Wykonaj(wiadomosc.GetEvidenceZip);
        }

        private void ZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Rows of another type, or rows without content, are skipped.
                if (ZalacznikigridView.GetFocusedRow() is Zalaczniki zalacznik && zalacznik.Zalacznik != null)
                {
                    // GetFileName keeps only the file-name part of Nazwa, so the file lands
                    // directly in the folder; a file already there with that name is overwritten,
                    // and Process.Start opens it with the program associated with its extension.
                    string sciezka = Path.Combine(Application.UserAppDataPath, Path.GetFileName(zalacznik.Nazwa));
                    File.WriteAllBytes(sciezka, zalacznik.Zalacznik);
                    Process.Start(sciezka);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private MemoEdit NaglowekmemoEdit;
        private MemoEdit TrescmemoEdit;
        private GridControl DowodygridControl;
        private GridView DowodygridView;
        private GridControl ZalacznikigridControl;
        private GridView ZalacznikigridView;
        private SimpleButton AktualizujsimpleButton;
        private SimpleButton ArchiwumsimpleButton;
        private SimpleButton DowodysimpleButton;

        /// <summary>
        /// Builds a read-only grid, 616 by 100, at the given height, with one column per field name
        /// and the field name as its caption.
        /// </summary>
        private static GridControl Siatka(GridView widok, string nazwa, int y, params string[] kolumny)
        {
            GridControl siatka = new GridControl { Name = nazwa, Location = new System.Drawing.Point(12, y), Size = new System.Drawing.Size(616, 100), MainView = widok };
            widok.GridControl = siatka;
            widok.OptionsBehavior.Editable = false;
            widok.OptionsView.ShowGroupPanel = false;
            foreach (string kolumna in kolumny)
                widok.Columns.Add(new GridColumn { Caption = kolumna, FieldName = kolumna, Visible = true });
            return siatka;
        }

        private void InitializeComponent()
        {
            this.AktualizujsimpleButton = new SimpleButton { Name = "AktualizujsimpleButton", Text = "Aktualizuj", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(110, 23) };
            this.AktualizujsimpleButton.Click += new EventHandler(this.AktualizujsimpleButton_Click);
            this.ArchiwumsimpleButton = new SimpleButton { Name = "ArchiwumsimpleButton", Text = "Pobierz archiwum", Location = new System.Drawing.Point(128, 12), Size = new System.Drawing.Size(110, 23) };
            this.ArchiwumsimpleButton.Click += new EventHandler(this.ArchiwumsimpleButton_Click);
            this.DowodysimpleButton = new SimpleButton { Name = "DowodysimpleButton", Text = "Pobierz dowody", Location = new System.Drawing.Point(244, 12), Size = new System.Drawing.Size(110, 23) };
            this.DowodysimpleButton.Click += new EventHandler(this.DowodysimpleButton_Click);
            this.NaglowekmemoEdit = new MemoEdit { Name = "NaglowekmemoEdit", Location = new System.Drawing.Point(12, 41), Size = new System.Drawing.Size(616, 84) };
            this.NaglowekmemoEdit.Properties.ReadOnly = true;
            this.TrescmemoEdit = new MemoEdit { Name = "TrescmemoEdit", Location = new System.Drawing.Point(12, 131), Size = new System.Drawing.Size(616, 130) };
            this.TrescmemoEdit.Properties.ReadOnly = true;
            this.DowodygridView = new GridView();
            this.DowodygridControl = Siatka(this.DowodygridView, "DowodygridControl", 267, "Type", "EventDate", "ReasonDetail");
            this.ZalacznikigridView = new GridView();
            this.ZalacznikigridControl = Siatka(this.ZalacznikigridView, "ZalacznikigridControl", 373, "Nazwa");
            this.ZalacznikigridView.DoubleClick += new EventHandler(this.ZalacznikigridView_DoubleClick);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 485);
            this.Controls.AddRange(new Control[] { this.AktualizujsimpleButton, this.ArchiwumsimpleButton, this.DowodysimpleButton,
                this.NaglowekmemoEdit, this.TrescmemoEdit, this.DowodygridControl, this.ZalacznikigridControl });
            this.Name = "WiadomoscFRM";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

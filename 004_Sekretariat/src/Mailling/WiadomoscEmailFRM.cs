/*
 * Shows one stored WiadomosciEmail read-only: the constructor fills a header memo from the sender,
 * recipients, copy, date and subject, puts the HTML or plain-text body in a rich-edit control, and
 * binds the attachment grid to the list ZalacznikiClass builds for that message. A double-click
 * saves the focused attachment to disk and opens it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using Sekretariat.Base.DataBase;
using Sekretariat.WorkFlow;

namespace Sekretariat.Mailling
{
    /// <summary>
    /// Shows a downloaded e-mail: sender, recipients, subject, body and the attachments stored with
    /// it, which open on a double-click.
    /// </summary>
    public class WiadomoscEmailFRM : MojaForma
    {
        public WiadomoscEmailFRM(WiadomosciEmail wiadomosc)
        {
            InitializeComponent();
            Text = wiadomosc.Temat;
            NaglowekmemoEdit.Text = "Od: " + wiadomosc.OdNazwa + " <" + wiadomosc.OdEmail + ">" + Environment.NewLine +
                "Do: " + wiadomosc.Do + Environment.NewLine +
                "DW: " + wiadomosc.Dw + Environment.NewLine +
                "Data: " + wiadomosc.Data + Environment.NewLine +
                "Temat: " + wiadomosc.Temat;
            // Anything but true in DostepnyHTML shows TrescTekst instead, as plain text.
            if (wiadomosc.DostepnyHTML == true) TrescrichEditControl.HtmlText = wiadomosc.TrescHtml;
            else TrescrichEditControl.Text = wiadomosc.TrescTekst;
            ZalacznikigridControl.DataSource = new ZalacznikiClass(wiadomosc).ZalacznikiLista;
        }

        private void ZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (ZalacznikigridView.GetFocusedRow() is Zalaczniki zalacznik && zalacznik.Zalacznik != null)
                {
                    // Path.GetFileName keeps only the last segment of Nazwa, so the file lands
                    // directly in UserAppDataPath, and a later attachment with the same name
                    // overwrites it.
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
        private RichEditControl TrescrichEditControl;
        private GridControl ZalacznikigridControl;
        private GridView ZalacznikigridView;

        private void InitializeComponent()
        {
            this.NaglowekmemoEdit = new MemoEdit { Name = "NaglowekmemoEdit", Dock = DockStyle.Top, Height = 84 };
            this.NaglowekmemoEdit.Properties.ReadOnly = true;
            this.TrescrichEditControl = new RichEditControl { Name = "TrescrichEditControl", Dock = DockStyle.Fill, ReadOnly = true };
            this.ZalacznikigridView = new GridView();
            this.ZalacznikigridControl = new GridControl { Name = "ZalacznikigridControl", Dock = DockStyle.Bottom, Height = 110, MainView = this.ZalacznikigridView };
            this.ZalacznikigridView.GridControl = this.ZalacznikigridControl;
            this.ZalacznikigridView.OptionsBehavior.Editable = false;
            this.ZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.ZalacznikigridView.Columns.Add(new GridColumn { Caption = "Załącznik", FieldName = "Nazwa", Visible = true });
            this.ZalacznikigridView.DoubleClick += new EventHandler(this.ZalacznikigridView_DoubleClick);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.TrescrichEditControl);
            this.Controls.Add(this.ZalacznikigridControl);
            this.Controls.Add(this.NaglowekmemoEdit);
            this.Name = "WiadomoscEmailFRM";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Base;

namespace Sekretariat
{
    /// <summary>
    /// The kind of window that Main.OpenForm shows; it picks the tab icon.
    /// </summary>
    public enum TypFormy
    {
        lista,
        nowa,
        edycja,
        pozostale
    }

    /// <summary>
    /// The base of the program's forms: the message boxes they show and the keys of list windows.
    /// </summary>
    public class MojaForma : XtraForm
    {
        FormWindowState ostatniStan;

        /// <summary>
        /// Raised when the window is minimized, maximized or restored.
        /// </summary>
        public event EventHandler WindowStateChanged;

        public MojaForma()
        {
            KeyPreview = true;
            KeyDown += (s, e) => MojaFormaList_KeyDown(s, e);
            // With --ui-diag on the command line every form's layout is measured when shown.
            if (Diagnostyka.UiDiag.Enabled) Diagnostyka.UiDiag.Attach(this);
        }

        /// <summary>
        /// The keys of a list window; list forms override it for F5 and Ctrl+F.
        /// </summary>
        public virtual void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shows the exception in the program's message window: an InfoException as a plain
        /// message, anything else as an error with its details.
        /// </summary>
        public DialogResult ShowDialogInfo(Exception exception)
        {
            using (var messageForm = new MessageForm())
                return messageForm.ShowDialogInfo(exception);
        }

        public void MsgInfo(string tekst)
        {
            MsgBox.MsgInfo(tekst);
        }

        public DialogResult MsgYesNo(object text)
        {
            using (var messageForm = new MessageForm())
                return messageForm.MsgYesNo(text);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (WindowState != ostatniStan)
            {
                ostatniStan = WindowState;
                WindowStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

/*
 * A TokenEdit that leaves the Escape key to the surrounding form: Escape is not claimed as an
 * input key and never reaches the base key-down handler.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Sekretariat.Base
{
    public class TokenEditBezObslugiKlawiatury : TokenEdit
    {
        private static bool JestEscape(Keys keyData)
        {
            // Masking with KeyCode drops the modifier bits, so Shift+Escape also matches.
            return (keyData & Keys.KeyCode) == Keys.Escape;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if (JestEscape(keyData)) return false;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (JestEscape(e.KeyData)) return;
            try
            {
                base.OnKeyDown(e);
            }
            catch (System.NullReferenceException)
            { }
        }
    }
}

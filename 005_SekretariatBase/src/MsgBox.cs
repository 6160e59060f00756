/*
 * Shows a modal message box with a single OK button, either as an error titled Błąd or as
 * information titled Informacja.
 */
using System.Windows.Forms;

namespace Sekretariat.Base
{
    public static class MsgBox
    {
        public static void MsgError(string tekst)
        {
            MessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MsgInfo(string tekst)
        {
            MessageBox.Show(tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

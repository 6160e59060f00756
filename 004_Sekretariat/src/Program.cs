using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using Sekretariat.Korespondencja;
using Sekretariat.Logowanie;
using Sekretariat.Wydruki.Korespondencja;

namespace Sekretariat
{
    /// <summary>
    /// The program's start: the default look, the printouts of KSeF invoices, then the login.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UstawWygladDomyslny();
            // With --ui-diag on the command line the window measurements start here.
            Diagnostyka.UiDiag.Start();

            // KSeF invoices are shown through the program's own report and, where the settings
            // choose it, through the MF library (KsefPdfGenerator falls back from one to the other).
            KsefPdfGenerator.XtraReportGenerator = KsefFakturaReport.GenerujPdfIHtml;
            KsefMfPodglad.Konfiguruj();
            KsefPdfGenerator.BibliotekaMFGenerator = KsefMfPodglad.GenerujPdf;

            Application.Run(new NewLoginForm());
        }

        /// <summary>
        /// The program's default look (the skin of Main's defaultLookAndFeel1), set before a login
        /// window and on threads that open their own windows.
        /// </summary>
        public static void UstawWygladDomyslny()
        {
            BonusSkins.Register();
            UserLookAndFeel.Default.CompactUIModeForced = false;
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.DevExpress);
        }

        /// <summary>
        /// The skin the user chose in the gallery, as Settings saved it.
        /// </summary>
        public static void NalozSkorkeUzytkownika()
        {
            UserLookAndFeel.Default.CompactUIModeForced = Properties.Settings.Default.SkinCompact;
            UserLookAndFeel.Default.SetSkinStyle(Properties.Settings.Default.Skin);
        }
    }
}

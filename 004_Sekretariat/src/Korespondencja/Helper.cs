/*
 * Places numbered help markers on WinForms containers, each a small picture box that shows a hover
 * hint describing one step of filling in a form. The public methods build markers at fixed pixel
 * positions for particular screens, all through the private factory Box. Box tags each marker
 * "Help" and registers it with the shared tooltip controller. DeleteHelp finds markers by that tag
 * and removes them from a group control. Repeated calls to a placement method without DeleteHelp
 * in between add duplicate markers.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Adorners;
using Sekretariat.Base.Enum.Administracja;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;


namespace Sekretariat.Korespondencja
{
    public class Helper
    {
        /// <summary>
        /// One controller is shared by every marker this instance creates, so the settings from the
        /// constructor apply to all of them.
        /// </summary>
        ToolTipController con = new ToolTipController();
        public Helper()
        {
            con.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            con.Rounded = true;
            // 200000 ms, so a hint stays open for 200 seconds unless the pointer leaves.
            con.AutoPopDelay = 200000;
        }
        /// <summary>
        /// Removes only direct children of the given control whose Tag text is "Help"; markers
        /// placed on other containers, such as the panel in SkanowanieSeryjne, stay.
        /// </summary>
        public void DeleteHelp(GroupControl forma)
        {
            // The list is a snapshot; removing items while enumerating the live Controls
            // collection would break the loop.
            foreach (Control item in forma.Controls.OfType<Control>().ToList())
            {
                // Controls without a Tag are skipped before ToString is called on it.
                if (item.Tag != null)
                {
                    if (item.Tag.ToString() == "Help")
                    {
                        forma.Controls.Remove(item);
                    }
                }
            }

        }
        /// <summary>
        /// Marker positions and hint texts depend on the register type; any other type adds
        /// nothing.
        /// </summary>
        public void Korespondencja(TypEwidencji typ, GroupControl forma)
        {

            if (typ == TypEwidencji.Otrzymana)
            {
                forma.Controls.Add(Box(1, 338, 74, "Uzupełnij numer otrzymanego dokumentu"));
                forma.Controls.Add(Box(3, 308, 101, "Uzupełnij rodzaj otrzymanego dokumentu"));
                forma.Controls.Add(Box(2, 550, 74, "Uzupełnij datę wprowadzenia otrzymanego dokumentu"));
                forma.Controls.Add(Box(4, 550, 101, "Uzupełnij datę otrzymanego dokumentu"));
                forma.Controls.Add(Box(5, 338, 101, "Uzupełnij dział którego dotyczy dokument"));
                forma.Controls.Add(Box(6, 435, 126, "Uzupełnij kontrahenta"));
                forma.Controls.Add(Box(7, 9, 230, "Uzupełnij dane nadawcze"));
            }
            if (typ == TypEwidencji.Wyslana)
            {
                PictureBox box1 = Box(1, 308, 47, "Uzupełnij numer wysyłanego dokumentu");
                PictureBox box2 = Box(2, 534, 47, "Uzupełnij datę wprowadzenia wysyłanego dokumentu");
                PictureBox box3 = Box(3, 308, 74, "Uzupełnij rodzaj wysyłanego dokumentu");
                PictureBox box4 = Box(4, 534, 74, "Uzupełnij datę wysyłanego dokumentu");
                PictureBox box5 = Box(5, 405, 126, "Uzupełnij kontrahenta");
                PictureBox box6 = Box(6, 9, 180, "Uzupełnij dane nadawcze");
                forma.Controls.Add(box1);
                forma.Controls.Add(box2);
                forma.Controls.Add(box3);
                forma.Controls.Add(box4);
                forma.Controls.Add(box5);
                forma.Controls.Add(box6);
            }
        }
        /// <summary>
        /// All markers go to three separate group controls, so coordinates are relative to each of
        /// those containers.
        /// </summary>
        public void KorespondencjaSeryjna(GroupControl forma, GroupControl formaOgolna, GroupControl formaWzor)
        {
            forma.Controls.Add(Box(1, 62, 22, "Dodaj kontrahentów."));
            formaOgolna.Controls.Add(Box(2, 522, 25, "Uzupełnij dane korespondencji. Nr dokumentu, rodzaj dokumentu oraz daty. "));
            formaOgolna.Controls.Add(Box(3, 8, 73, "Uzupełnij dane nadawcze"));
            formaWzor.Controls.Add(Box(4, 86, 22, "Dodaj wzrór pisma"));
        }
        /// <summary>
        /// Same layout as KorespondencjaSeryjna, except that the fourth marker sits at x 106 with a
        /// hint about attachments.
        /// </summary>
        public void WysyłkaSeryjna(GroupControl forma, GroupControl formaOgolna, GroupControl formaWzor)
        {
            forma.Controls.Add(Box(1, 62, 22, "Dodaj kontrahentów."));
            formaOgolna.Controls.Add(Box(2, 522, 25, "Uzupełnij dane korespondencji. Nr dokumentu, rodzaj dokumentu oraz daty. "));
            formaOgolna.Controls.Add(Box(3, 8, 73, "Uzupełnij dane nadawcze"));
            formaWzor.Controls.Add(Box(4, 106, 22, "Dodaj załączniki"));
        }
        /// <summary>
        /// Markers 4 and 5 go to the split panel, not to the group control, so DeleteHelp on the
        /// group control leaves them.
        /// </summary>
        public void SkanowanieSeryjne(GroupControl forma, SplitGroupPanel panel)
        {
            forma.Controls.Add(Box(1, 252, 21, "Wybierz typ korespondencji."));
            forma.Controls.Add(Box(2, 492, 45, "Podaj ilość skanowanych dokumentów."));
            forma.Controls.Add(Box(3, 252, 47, "Wybierz rodzaj skanowania."));
            panel.Controls.Add(Box(4, 191, 3, "Dodaj korespondencję."));
            panel.Controls.Add(Box(5, 483, 3, "Przypisz załączniki."));
        }
        /// <summary>
        /// Builds one 30 by 30 marker at (x, y) in its parent's coordinates; number picks one of
        /// nine images, and any value outside 1 to 9 leaves Image unset.
        /// </summary>
        private PictureBox Box(int number, int x, int y, string text)
        {
            PictureBox pb = new PictureBox();
            switch (number)
            {
                case 1:
                    pb.Image = Properties.Resources.jeden;
                    break;
                case 2:
                    pb.Image = Properties.Resources.dwa;
                    break;
                case 3:
                    pb.Image = Properties.Resources.trzy;
                    break;
                case 4:
                    pb.Image = Properties.Resources.cztery;
                    break;
                case 5:
                    pb.Image = Properties.Resources.piec;
                    break;
                case 6:
                    pb.Image = Properties.Resources.szesc;
                    break;
                case 7:
                    pb.Image = Properties.Resources.siedem;
                    break;
                case 8:
                    pb.Image = Properties.Resources.osiem;
                    break;
                case 9:
                    pb.Image = Properties.Resources.dziewiec;
                    break;
                default:
                    break;
            }
            pb.Location = new Point(x, y);
            pb.Size = new Size(30, 30);
            // Hint type, title and text are stored on the controller, keyed by this control.
            con.SetToolTipIconType(pb, DevExpress.Utils.ToolTipIconType.Hand);
            con.SetTitle(pb, "Pomoc");
            con.SetToolTip(pb,text);
            // DeleteHelp relies on this tag to recognise markers.
            pb.Tag = "Help";
            return pb;
        }
    }
}

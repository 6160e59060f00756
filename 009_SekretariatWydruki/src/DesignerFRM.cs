using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Wydruki
{
    /// <summary>
    /// The layout editor of a report: each named element's place, size, text and visibility are
    /// edited in a property grid; Zapisz stores the layout under the report's name
    /// (DefinicjeWydrukowClass), which every report restores when it is built, and "Układ domyślny"
    /// drops the stored one.
    /// </summary>
    public class DesignerFRM : XtraForm
    {
        private readonly XtraReport raport;

        public DesignerFRM(XtraReport raport)
        {
            this.raport = raport;
            Text = "Edycja wydruku: " + raport.GetType().Name;
            Size = new System.Drawing.Size(900, 600);
            var wlasciwosci = new PropertyGrid { Dock = DockStyle.Fill };
            var elementy = new ListBox { Dock = DockStyle.Left, Width = 250, DisplayMember = "Name" };
            elementy.Items.AddRange(raport.AllControls<XRControl>().Where(k => !string.IsNullOrEmpty(k.Name)).ToArray());
            elementy.SelectedIndexChanged += (s, e) => wlasciwosci.SelectedObject = elementy.SelectedItem;
            var narzedzia = new ToolStrip();
            narzedzia.Items.Add("Zapisz", null, (s, e) => Zapisz());
            narzedzia.Items.Add("Podgląd", null, (s, e) => raport.ShowPreview());
            narzedzia.Items.Add("Układ domyślny", null, (s, e) => { DefinicjeWydrukowClass.ResetLayout(raport.ToString()); Close(); });
            Controls.AddRange(new Control[] { wlasciwosci, elementy, narzedzia });
        }

        private void Zapisz()
        {
            using (var uklad = new MemoryStream())
            {
                raport.SaveLayout(uklad);
                DefinicjeWydrukowClass.SaveLayout(raport.ToString(), uklad);
            }
        }
    }
}

/*
 * Diagram control whose empty key-down override skips all base keyboard handling.
 */
using DevExpress.XtraDiagram;

namespace Sekretariat.Base
{
    public class DiagramControlEx : DiagramControl
    {
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            
        }
    }
}

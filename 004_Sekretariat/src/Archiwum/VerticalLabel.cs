using System.Drawing;
using System.Windows.Forms;

namespace Sekretariat.Archiwum
{
    /// <summary>
    /// The direction in which a VerticalLabel's text runs.
    /// </summary>
    public enum DrawMode
    {
        BottomUp,
        TopBottom
    }

    /// <summary>
    /// A label whose text runs vertically, as on a binder's spine, drawn from PozycjaX, PozycjaY.
    /// With TransparentBackground the control paints no background, so what lies under it shows.
    /// </summary>
    public class VerticalLabel : Control
    {
        private bool transparentBackground;

        public int PozycjaX { get; set; }
        public int PozycjaY { get; set; }
        public DrawMode TextDrawMode { get; set; } = DrawMode.BottomUp;

        public bool TransparentBackground
        {
            get { return transparentBackground; }
            set { transparentBackground = value; if (IsHandleCreated) RecreateHandle(); }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (transparentBackground)
                    cp.ExStyle |= 0x20; // WS_EX_TRANSPARENT
                return cp;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (!transparentBackground)
                base.OnPaintBackground(pevent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush pedzel = new SolidBrush(ForeColor))
            {
                if (TextDrawMode == DrawMode.TopBottom)
                {
                    e.Graphics.TranslateTransform(Width - PozycjaX, PozycjaY);
                    e.Graphics.RotateTransform(90);
                }
                else
                {
                    e.Graphics.TranslateTransform(PozycjaX, Height - PozycjaY);
                    e.Graphics.RotateTransform(270);
                }
                e.Graphics.DrawString(Text, Font, pedzel, 0, 0);
                e.Graphics.ResetTransform();
            }
        }
    }
}

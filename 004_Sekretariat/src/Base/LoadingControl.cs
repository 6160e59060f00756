/*
 * A small overlay control that shows a loading image above a caption. Each constructor sets the
 * caption and position and adds the control to a parent, so callers need no separate Add call. The
 * first constructor leaves it hidden for the caller to show later. The second keeps the default
 * visibility and sizes itself to the parent.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Sekretariat.Base
{
    public partial class LoadingControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Adds the control to the given collection, hidden, so it can sit in place until a caller
        /// sets Visible.
        /// </summary>
        public LoadingControl(string Tekst,int X,int Y,Control.ControlCollection Conteiner)
        {
            InitializeComponent();
            Tekstlabel.Text = Tekst;
            this.Location = new System.Drawing.Point(X, Y);
            this.Visible = false;
            
            
            // Once added, the control belongs to that parent, and disposing the parent also
            // disposes this control.
            Conteiner.Add(this);
            

            
        }
        public LoadingControl(string Tekst, int X, int Y, Control control)
        {
            InitializeComponent();
            Tekstlabel.Text = Tekst;
            this.Location = new System.Drawing.Point(X, Y);
            
            control.Controls.Add(this);
            // Size is a struct, so this copies the parent's size at construction; later resizes of
            // the parent do not change it.
            this.Size = control.Size;
            
            

        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            
            base.OnPaint(pe);
        }

       

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

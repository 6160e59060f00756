/*
 * A resizable window with a text box anchored on all sides, a progress bar that starts hidden and
 * an OK button that only closes the window; callers reach the controls through the public fields
 * and the text through MemoText.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Sekretariat.Base
{
    /// <summary>
    /// A window with one text box: it shows the log of a long task (with an optional progress bar)
    /// or takes lines typed by the user, read back through MemoText when it closes.
    /// </summary>
    public class MemoForm : XtraForm
    {
        public MemoEdit memoEdit;
        public SimpleButton OKsimpleButton;
        public ProgressBarControl progressBarControl;

        public MemoForm()
        {
            InitializeComponent();
        }

        public string MemoText
        {
            get => memoEdit.Text;
            set => memoEdit.Text = value;
        }

        private void OKsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.memoEdit = new MemoEdit();
            this.OKsimpleButton = new SimpleButton();
            this.progressBarControl = new ProgressBarControl();
            this.SuspendLayout();
            this.memoEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit.Location = new System.Drawing.Point(12, 12);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Size = new System.Drawing.Size(460, 290);
            this.memoEdit.TabIndex = 0;
            this.progressBarControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBarControl.Location = new System.Drawing.Point(12, 312);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(364, 23);
            this.progressBarControl.TabIndex = 1;
            this.progressBarControl.Visible = false;
            this.OKsimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OKsimpleButton.Location = new System.Drawing.Point(382, 312);
            this.OKsimpleButton.Name = "OKsimpleButton";
            this.OKsimpleButton.Size = new System.Drawing.Size(90, 23);
            this.OKsimpleButton.TabIndex = 2;
            this.OKsimpleButton.Text = "OK";
            this.OKsimpleButton.Click += new EventHandler(this.OKsimpleButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 347);
            this.Controls.Add(this.memoEdit);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.OKsimpleButton);
            this.Name = "MemoForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sekretariat";
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Base
{
    /// <summary>
    /// The notes of one object (a letter or a task), kept in Notatki under the object's Guid: the
    /// notes already saved, read only, and a box for the operator's new note, saved by Zapisz.
    /// </summary>
    public class NotatkiControl : XtraUserControl
    {
        MemoEdit NotatkimemoEdit;
        MemoEdit NowaNotatkamemoEdit;
        LabelControl NowaNotatkalabelControl;
        Main main;
        Guid guid;

        public NotatkiControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the saved notes of the object with this Guid; a new note is saved under it.
        /// </summary>
        public void Binduj(Main main, string guid)
        {
            this.main = main;
            this.guid = new Guid(guid);
            NotatkimemoEdit.Text = NotatkiClass.GetNotatkiToString(guid);
            NowaNotatkamemoEdit.Text = "";
        }

        /// <summary>
        /// Puts the text into the new note, after what is already typed there.
        /// </summary>
        public void DodajNotatke(string tekst)
        {
            if (string.IsNullOrEmpty(tekst)) return;
            NowaNotatkamemoEdit.Text = NowaNotatkamemoEdit.Text.Length == 0 ? tekst : NowaNotatkamemoEdit.Text + Environment.NewLine + tekst;
        }

        /// <summary>
        /// True when the logged-in operator has typed a new note or saved one earlier for this object.
        /// </summary>
        public bool OperatorDodalNotatke()
        {
            if (NowaNotatkamemoEdit.Text.Trim().Length > 0) return true;
            int operatorId = main._login.Operator.ID;
            using (var baza = new BazaDataContext(new Conf().Polaczenie()))
                return baza.Notatkis.Any(n => n.Guid == guid && n.Operator == operatorId);
        }

        public void ReadOnly()
        {
            NowaNotatkamemoEdit.ReadOnly = true;
        }

        /// <summary>
        /// Saves the new note, if any, with the operator and the time, and shows it among the saved ones.
        /// </summary>
        public void Zapisz()
        {
            if (main == null || NowaNotatkamemoEdit.Text.Trim().Length == 0) return;
            using (var baza = new BazaDataContext(new Conf().Polaczenie()))
            {
                baza.Notatkis.InsertOnSubmit(new Notatki
                {
                    Guid = guid,
                    Tekst = NowaNotatkamemoEdit.Text,
                    Operator = main._login.Operator.ID,
                    DataDodania = DateTime.Now
                });
                baza.SubmitChanges();
            }
            NowaNotatkamemoEdit.Text = "";
            NotatkimemoEdit.Text = NotatkiClass.GetNotatkiToString(guid.ToString());
        }

        private void InitializeComponent()
        {
            this.NotatkimemoEdit = new MemoEdit();
            this.NowaNotatkamemoEdit = new MemoEdit();
            this.NowaNotatkalabelControl = new LabelControl();
            this.SuspendLayout();
            this.NotatkimemoEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.NotatkimemoEdit.Location = new System.Drawing.Point(3, 3);
            this.NotatkimemoEdit.Name = "NotatkimemoEdit";
            this.NotatkimemoEdit.ReadOnly = true;
            this.NotatkimemoEdit.Size = new System.Drawing.Size(394, 170);
            this.NotatkimemoEdit.TabIndex = 0;
            this.NowaNotatkalabelControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.NowaNotatkalabelControl.Location = new System.Drawing.Point(3, 180);
            this.NowaNotatkalabelControl.Name = "NowaNotatkalabelControl";
            this.NowaNotatkalabelControl.Text = "Nowa notatka";
            this.NowaNotatkamemoEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.NowaNotatkamemoEdit.Location = new System.Drawing.Point(3, 198);
            this.NowaNotatkamemoEdit.Name = "NowaNotatkamemoEdit";
            this.NowaNotatkamemoEdit.Size = new System.Drawing.Size(394, 99);
            this.NowaNotatkamemoEdit.TabIndex = 1;
            this.Controls.Add(this.NotatkimemoEdit);
            this.Controls.Add(this.NowaNotatkalabelControl);
            this.Controls.Add(this.NowaNotatkamemoEdit);
            this.Name = "NotatkiControl";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
        }
    }
}

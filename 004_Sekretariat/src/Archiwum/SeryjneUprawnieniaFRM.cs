/*
 * Shows the operators from SeryjneUprawnienia in a multi-select grid and the archive's shelves and
 * binders in a tree. Nadaj and Odbierz pass the selected operators and the focused node's object
 * to SetUprawnienia, with true or false. Nothing is written until Zapisz calls Save; Anuluj closes
 * without calling it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Archiwum
{
    /// <summary>
    /// Grants or takes away access to one shelf or binder for many operators at once; the
    /// changes are written by Zapisz.
    /// </summary>
    public class SeryjneUprawnieniaFRM : MojaForma
    {
        private Main main;
        private SeryjneUprawnienia uprawnienia;
        private DevExpress.XtraGrid.GridControl PracownicygridControl;
        private GridView PracownicygridView;
        private TreeList StrukturatreeList;
        private SimpleButton NadajsimpleButton;
        private SimpleButton OdbierzsimpleButton;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;

        public SeryjneUprawnieniaFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            uprawnienia = new SeryjneUprawnienia();
            PracownicygridControl.DataSource = uprawnienia.GetPracownicy();
            WczytajStrukture();
        }

        /// <summary>
        /// Shelves at the top, each binder under the shelf whose Id its IdNadrzednego holds; the
        /// node's Tag carries its StrukturaArchiwum.
        /// </summary>
        private void WczytajStrukture()
        {
            List<StrukturaArchiwum> struktura = uprawnienia.GetStruktura();
            // Shelves are added in a first pass, so every binder finds its parent node whatever
            // the order of the list.
            Dictionary<object, TreeListNode> polki = new Dictionary<object, TreeListNode>();
            foreach (StrukturaArchiwum s in struktura.Where(w => w.IdNadrzednego == null))
                polki[s.Id] = StrukturatreeList.AppendNode(new object[] { s.Nazwa }, null, s);
            // A binder whose IdNadrzednego matches no shelf is added at the top level.
            foreach (StrukturaArchiwum s in struktura.Where(w => w.IdNadrzednego != null))
                StrukturatreeList.AppendNode(new object[] { s.Nazwa }, polki.TryGetValue(s.IdNadrzednego, out TreeListNode polka) ? polka : null, s);
            StrukturatreeList.ExpandAll();
        }

        private void Ustaw(bool stan)
        {
            // With no focused node, or a node without a StrukturaArchiwum tag, obiekt is null and
            // the message is shown.
            StrukturaArchiwum obiekt = StrukturatreeList.FocusedNode?.Tag as StrukturaArchiwum;
            if (obiekt == null)
                throw new InfoException("Wybierz półkę lub segregator.");
            // Selected row handles are mapped to operators; handles with no data row give null and
            // are dropped.
            List<Operatorzy> operatorzy = PracownicygridView.GetSelectedRows().Select(s => (Operatorzy)PracownicygridView.GetRow(s)).Where(w => w != null).ToList();
            if (operatorzy.Count == 0)
                throw new InfoException("Zaznacz pracowników.");
            uprawnienia.SetUprawnienia(operatorzy, obiekt.Obiekt, stan);
            // The change is only held in memory here; Save still has to run.
            MsgInfo((stan ? "Nadano" : "Odebrano") + " uprawnienia do: " + obiekt.Nazwa);
        }

        private void NadajsimpleButton_Click(object sender, EventArgs e)
        {
            try { Ustaw(true); }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        private void OdbierzsimpleButton_Click(object sender, EventArgs e)
        {
            try { Ustaw(false); }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes only if Save succeeds; on an error it stays open.
                uprawnienia.Save();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.PracownicygridControl = new DevExpress.XtraGrid.GridControl();
            this.PracownicygridView = new GridView();
            this.StrukturatreeList = new TreeList();
            this.NadajsimpleButton = new SimpleButton();
            this.OdbierzsimpleButton = new SimpleButton();
            this.ZapiszsimpleButton = new SimpleButton();
            this.AnulujsimpleButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridView)).BeginInit();
            this.SuspendLayout();
            this.PracownicygridControl.Location = new Point(12, 28);
            this.PracownicygridControl.MainView = this.PracownicygridView;
            this.PracownicygridControl.Name = "PracownicygridControl";
            this.PracownicygridControl.Size = new Size(330, 340);
            this.PracownicygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.PracownicygridView });
            this.PracownicygridView.Columns.AddRange(new GridColumn[] {
                new GridColumn() { Caption = "Kod", FieldName = "Kod", Name = "KodgridColumn", Visible = true, VisibleIndex = 0 },
                new GridColumn() { Caption = "Nazwisko", FieldName = "Nazwisko", Name = "NazwiskogridColumn", Visible = true, VisibleIndex = 1 },
                new GridColumn() { Caption = "Imię", FieldName = "Imie", Name = "ImiegridColumn", Visible = true, VisibleIndex = 2 } });
            this.PracownicygridView.GridControl = this.PracownicygridControl;
            this.PracownicygridView.Name = "PracownicygridView";
            this.PracownicygridView.OptionsBehavior.Editable = false;
            this.PracownicygridView.OptionsSelection.MultiSelect = true;
            this.PracownicygridView.OptionsView.ShowGroupPanel = false;
            this.StrukturatreeList.Location = new Point(352, 28);
            this.StrukturatreeList.Name = "StrukturatreeList";
            this.StrukturatreeList.Size = new Size(300, 340);
            this.StrukturatreeList.Columns.Add(new TreeListColumn() { Caption = "Nazwa", FieldName = "Nazwa", Name = "NazwatreeListColumn", Visible = true, VisibleIndex = 0 });
            this.NadajsimpleButton.Location = new Point(12, 378);
            this.NadajsimpleButton.Name = "NadajsimpleButton";
            this.NadajsimpleButton.Size = new Size(140, 23);
            this.NadajsimpleButton.Text = "Nadaj uprawnienia";
            this.NadajsimpleButton.Click += new EventHandler(this.NadajsimpleButton_Click);
            this.OdbierzsimpleButton.Location = new Point(158, 378);
            this.OdbierzsimpleButton.Name = "OdbierzsimpleButton";
            this.OdbierzsimpleButton.Size = new Size(140, 23);
            this.OdbierzsimpleButton.Text = "Odbierz uprawnienia";
            this.OdbierzsimpleButton.Click += new EventHandler(this.OdbierzsimpleButton_Click);
            this.ZapiszsimpleButton.Location = new Point(472, 378);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new Size(87, 23);
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new EventHandler(this.ZapiszsimpleButton_Click);
            this.AnulujsimpleButton.Location = new Point(565, 378);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new Size(87, 23);
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(664, 413);
            this.Controls.Add(new LabelControl() { Text = "Pracownicy", Location = new Point(12, 9) });
            this.Controls.Add(new LabelControl() { Text = "Półki i segregatory", Location = new Point(352, 9) });
            this.Controls.Add(this.PracownicygridControl);
            this.Controls.Add(this.StrukturatreeList);
            this.Controls.Add(this.NadajsimpleButton);
            this.Controls.Add(this.OdbierzsimpleButton);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Name = "SeryjneUprawnieniaFRM";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Seryjne uprawnienia";
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits one record of type ST_SPRAWA inside its own BazaDataContext, so nothing reaches the
 * database until the Zapisz handler calls SubmitChanges. The constructor either queues a new empty
 * record or loads the existing one by Id. It then wraps that record in SprawyData to fill the
 * editors and adds access rows so the grid lists every operator. Zapisz copies the editors back
 * through SprawyData, stores its element in Value, submits, and calls SprawyFRM.Odswiez. Anuluj
 * closes without submitting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Słowniki;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// A new or edited case (Slowniki of type ST_SPRAWA): its name, dates, status and description,
    /// and which operators may see the correspondence of the case (SprawyPrawa). Every operator
    /// is listed; one without a row yet gets one with access off. Saving reloads the case list.
    /// </summary>
    public class SprawyPrawaFRM : MojaForma
    {
        private BazaDataContext dc = new BazaDataContext();
        private Slowniki sprawa;
        private SprawyData dane;

        public SprawyPrawaFRM(SprawyData edytowana)
        {
            InitializeComponent();
            if (edytowana == null)
            {
                // InsertOnSubmit only queues the record, so its Id stays 0 until SubmitChanges;
                // the save handler uses that 0 to tell a new case from an edited one.
                sprawa = new Slowniki { Nazwa = "", Typ = SlownikTyp.ST_SPRAWA.ToString() };
                dc.Slownikis.InsertOnSubmit(sprawa);
            }
            else
                sprawa = dc.Slownikis.Where(w => w.Id == edytowana.Id).First();
            // edytowana supplies only the Id; dane wraps the record tracked by this form's own
            // context.
            dane = new SprawyData(sprawa);

            foreach (Slowniki status in SlownikClass.GetSlowniki(SlownikTyp.Statusy_tematów_korespondencji))
                StatuscomboBoxEdit.Properties.Items.Add(status.Nazwa);
            NazwatextEdit.Text = dane.Nazwa;
            DataRozpoczeciadateEdit.EditValue = dane.DataRozpoczecia;
            DataZakonczeniadateEdit.EditValue = dane.DataZakonczenia;
            StatuscomboBoxEdit.Text = dane.Status;
            OpismemoEdit.Text = dane.Opis;

            // Existing access rows keep their stored Dostepna. Rows added here go into the tracked
            // association, so they are written on save even if no box is ticked.
            foreach (Operatorzy ope in dc.Operatorzies.OrderBy(o => o.Kod))
                if (!sprawa.SprawyPrawas.Any(w => w.Operator == ope.ID))
                    sprawa.SprawyPrawas.Add(new SprawyPrawa { Operatorzy = ope, Dostepna = false });
            PrawagridControl.DataSource = sprawa.SprawyPrawas;
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                dane.Nazwa = NazwatextEdit.Text;
                // Only a new case (Id still 0) is checked with MoznaDodac; an edited or renamed
                // case is saved without it. The thrown InfoException lands in the catch, so
                // nothing is submitted and the form stays open.
                if (sprawa.Id == 0 && !new SprawyClass().MoznaDodac(sprawa))
                    throw new InfoException("Istnieje już sprawa o nazwie " + sprawa.Nazwa + ".");
                // The as cast gives null for an empty date editor, so a cleared date is saved as
                // no date.
                dane.DataRozpoczecia = DataRozpoczeciadateEdit.EditValue as DateTime?;
                dane.DataZakonczenia = DataZakonczeniadateEdit.EditValue as DateTime?;
                dane.Status = StatuscomboBoxEdit.Text;
                dane.Opis = OpismemoEdit.Text;
                // The XElement constructor makes a copy, so later changes to dane do not alter the
                // stored Value.
                sprawa.Value = new XElement(dane.Element);
                dc.SubmitChanges();
                SprawyFRM.Odswiez?.Invoke();
                Close();
            }
            catch (Exception ex)
            {
                // After a failure the pending changes stay in dc, so pressing Zapisz again retries
                // them.
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            // No SubmitChanges here, so a queued new case and the added access rows are dropped
            // with the form.
            Close();
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private TextEdit NazwatextEdit;
        private DateEdit DataRozpoczeciadateEdit;
        private DateEdit DataZakonczeniadateEdit;
        private ComboBoxEdit StatuscomboBoxEdit;
        private MemoEdit OpismemoEdit;
        private GridControl PrawagridControl;
        private GridView PrawagridView;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;

        private void InitializeComponent()
        {
            string[] etykiety = { "Nazwa", "Data rozpoczęcia", "Data zakończenia", "Status", "Opis" };
            for (int i = 0; i < etykiety.Length; i++)
                this.Controls.Add(new LabelControl { Text = etykiety[i], Location = new System.Drawing.Point(12, 15 + 26 * i) });
            this.NazwatextEdit = new TextEdit { Name = "NazwatextEdit", Location = new System.Drawing.Point(120, 12), Size = new System.Drawing.Size(400, 20) };
            this.DataRozpoczeciadateEdit = new DateEdit { Name = "DataRozpoczeciadateEdit", Location = new System.Drawing.Point(120, 38), Size = new System.Drawing.Size(150, 20) };
            this.DataZakonczeniadateEdit = new DateEdit { Name = "DataZakonczeniadateEdit", Location = new System.Drawing.Point(120, 64), Size = new System.Drawing.Size(150, 20) };
            this.StatuscomboBoxEdit = new ComboBoxEdit { Name = "StatuscomboBoxEdit", Location = new System.Drawing.Point(120, 90), Size = new System.Drawing.Size(250, 20) };
            this.OpismemoEdit = new MemoEdit { Name = "OpismemoEdit", Location = new System.Drawing.Point(120, 116), Size = new System.Drawing.Size(400, 60) };
            this.PrawagridView = new GridView();
            this.PrawagridControl = new GridControl { Name = "PrawagridControl", Location = new System.Drawing.Point(12, 184), Size = new System.Drawing.Size(508, 200), MainView = this.PrawagridView };
            this.PrawagridView.GridControl = this.PrawagridControl;
            this.PrawagridView.OptionsView.ShowGroupPanel = false;
            foreach (string[] kolumna in new[] { new[] { "Login", "Operatorzy.Kod" }, new[] { "Imię", "Operatorzy.Imie" }, new[] { "Nazwisko", "Operatorzy.Nazwisko" } })
                this.PrawagridView.Columns.Add(new GridColumn { Caption = kolumna[0], FieldName = kolumna[1], Visible = true, OptionsColumn = { AllowEdit = false } });
            this.PrawagridView.Columns.Add(new GridColumn { Caption = "Dostępna", FieldName = "Dostepna", Visible = true });
            this.ZapiszsimpleButton = new SimpleButton { Name = "ZapiszsimpleButton", Text = "Zapisz", Location = new System.Drawing.Point(364, 392), Size = new System.Drawing.Size(75, 23) };
            this.ZapiszsimpleButton.Click += new EventHandler(this.ZapiszsimpleButton_Click);
            this.AnulujsimpleButton = new SimpleButton { Name = "AnulujsimpleButton", Text = "Anuluj", Location = new System.Drawing.Point(445, 392), Size = new System.Drawing.Size(75, 23) };
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 427);
            this.Controls.AddRange(new Control[] { this.NazwatextEdit, this.DataRozpoczeciadateEdit, this.DataZakonczeniadateEdit, this.StatuscomboBoxEdit,
                this.OpismemoEdit, this.PrawagridControl, this.ZapiszsimpleButton, this.AnulujsimpleButton });
            this.Name = "SprawyPrawaFRM";
            this.Text = "Sprawa";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

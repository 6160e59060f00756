/*
 * Modal dialog that builds one grid row per KSeF mailbox and lets the user set an Od/Do date range
 * for each. The constructor fills each row with suggested dates. Moving the grid focus copies the
 * focused row into the two date editors. Edits in those editors are written back to that row, and
 * _bindowanie stops that write-back while the form itself loads values into the editors. Pobierz
 * checks every row, warns about skipped periods and fills Zakresy. It then closes with OK, sending
 * null for any date the user left at its suggestion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Korespondencja.Ksef;
using Sekretariat.Base;

namespace Sekretariat.Korespondencja
{
	public class PobierzKsefFRM : MojaForma
	{
		/// <summary>
		/// True only while PokazZakres fills the editors, so their EditValueChanged handlers do not
		/// copy those same values back into the row.
		/// </summary>
		private bool _bindowanie;

		/// <summary>
		/// Od and Do hold the user's choice. OdPodpowiedz and DoPodpowiedz keep the starting
		/// suggestion, so a date counts as changed only when it differs from them.
		/// </summary>
		public sealed class WierszZakresu
		{
			public int SkrzynkaId { get; set; }
			public string Nazwa { get; set; }
			public string Nip { get; set; }
			public string Srodowisko { get; set; }
			public string PobranoDo { get; set; }
			public DateTime? Od { get; set; }
			public DateTime? Do { get; set; }
			public DateTime? OdPodpowiedz { get; set; }
			public DateTime DoPodpowiedz { get; set; }
			public DateTime? Najwczesniejszy { get; set; }
		}

		private readonly BindingList<WierszZakresu> _wiersze = new BindingList<WierszZakresu>();

		/// <summary>
		/// Stays null until Pobierz succeeds. It then holds one entry per row, in grid order.
		/// </summary>
		public List<KsefZakresPobierania> Zakresy { get; private set; }

		public PobierzKsefFRM(List<KsefSkrzynkaData> skrzynki)
		{
			InitializeComponent();

			OddateEdit.Properties.MinValue = KsefSkrzynkaData.MinimalnaDataPobierajOd;
			DodateEdit.Properties.MinValue = KsefSkrzynkaData.MinimalnaDataPobierajOd;

			foreach (KsefSkrzynkaData s in skrzynki)
			{
				KsefStan stan = KsefStan.Wczytaj(s.Srodowisko, s.Nip);

				// Od and the "Pobrano do" text use only the Subject2 start. Najwczesniejszy takes
				// the earlier of Subject2 and Subject3, e.g. 10.03 and 05.03 give 05.03, and feeds
				// only the skipped-period warning.
				DateTime? najwczesniejszy = KsefPobieranie.PoczatekPobierania(s, stan, "Subject2");
				DateTime? najwczesniejszy1 = najwczesniejszy;
				if (s.PobierajPodmiot3)
				{
					DateTime? podmiot3 = KsefPobieranie.PoczatekPobierania(s, stan, "Subject3");
					if (podmiot3.HasValue && (!najwczesniejszy1.HasValue || podmiot3.Value < najwczesniejszy1.Value))
						najwczesniejszy1 = podmiot3;
				}

				// "Pobrano do" shows "-" when there is no state or checkpoint. Otherwise it shows
				// the formatted start if known, else the raw checkpoint text.
				string pobranoDo = stan != null ? stan.PunktKontrolny("Subject2") : null;

				_wiersze.Add(new WierszZakresu
				{
					SkrzynkaId = s.Skrzynka.Id,
					Nazwa = s.NazwaSkrzynki,
					Nip = s.Nip,
					Srodowisko = s.Srodowisko,
					PobranoDo = pobranoDo == null ? "-" : (najwczesniejszy.HasValue ? najwczesniejszy.Value.ToString("dd.MM.yyyy HH:mm:ss") : pobranoDo),
					OdPodpowiedz = najwczesniejszy.HasValue ? najwczesniejszy.Value.Date : (DateTime?)null,
					Od = najwczesniejszy.HasValue ? najwczesniejszy.Value.Date : (DateTime?)null,
					DoPodpowiedz = DateTime.Today,
					Do = DateTime.Today,
					Najwczesniejszy = najwczesniejszy1
				});
			}

			SkrzynkigridControl.DataSource = _wiersze;
			// Fills the editors from whichever row has focus after binding. With no rows they stay
			// disabled.
			PokazZakres();
		}

		private WierszZakresu WierszBiezacy
		{
			// Null when the grid is empty or no row has focus.
			get { return SkrzynkigridView.GetFocusedRow() as WierszZakresu; }
		}

		private void PokazZakres()
		{
			WierszZakresu w = WierszBiezacy;
			_bindowanie = true;
			try
			{
				OddateEdit.Enabled = w != null;
				DodateEdit.Enabled = w != null;
				OddateEdit.EditValue = w != null ? (object)w.Od : null;
				DodateEdit.EditValue = w != null ? (object)w.Do : null;
			}
			finally
			{
				_bindowanie = false;
			}
		}

		/// <summary>
		/// Keeps only the date part. An empty editor gives null, and RefreshRow makes the read-only
		/// grid show the new values.
		/// </summary>
		private void PrzepiszEdytory()
		{
			WierszZakresu w = WierszBiezacy;
			if (w == null)
				return;
			w.Od = OddateEdit.EditValue != null ? (DateTime?)OddateEdit.DateTime.Date : null;
			w.Do = DodateEdit.EditValue != null ? (DateTime?)DodateEdit.DateTime.Date : null;
			SkrzynkigridView.RefreshRow(SkrzynkigridView.FocusedRowHandle);
		}

		private void SkrzynkigridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			PokazZakres();
		}

		private void OddateEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (!_bindowanie)
				PrzepiszEdytory();
		}

		private void DodateEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (!_bindowanie)
				PrzepiszEdytory();
		}

		private void PobierzsimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Both editors are validated before either result is checked. The InfoException
				// goes to the catch block, which keeps the dialog open.
				bool odPoprawna = OddateEdit.DoValidate();
				bool doPoprawna = DodateEdit.DoValidate();
				if (!odPoprawna)
					throw new InfoException("Nieprawidłowa data „Od”.");
				if (!doPoprawna)
					throw new InfoException("Nieprawidłowa data „Do”.");

				// Makes sure the focused row matches the editors before the rows are checked.
				PrzepiszEdytory();

				for (int v = 0; v < _wiersze.Count; v++)
				{
					WierszZakresu w = _wiersze[v];
					// Rules apply only to dates the user changed, and the first failing rule wins.
					// A null Od or Do never fails a comparison, since lifted comparisons with null
					// are false.
					bool odZmieniona = w.Od != w.OdPodpowiedz;
					bool doZmieniona = w.Do != w.DoPodpowiedz;
					string problem = null;
					if (odZmieniona && w.Od < KsefSkrzynkaData.MinimalnaDataPobierajOd)
						problem = string.Format("Skrzynka „{0}”: data „Od” nie może być wcześniejsza niż {1:dd.MM.yyyy}.", w.Nazwa, KsefSkrzynkaData.MinimalnaDataPobierajOd);
					else if (doZmieniona && w.Do > DateTime.Today)
						problem = "Skrzynka „" + w.Nazwa + "”: data „Do” nie może być z przyszłości.";
					else if ((odZmieniona || doZmieniona) && w.Od.HasValue && w.Do.HasValue && w.Od.Value > w.Do.Value)
						problem = "Skrzynka „" + w.Nazwa + "”: data „Od” nie może być późniejsza niż „Do”.";
					if (problem != null)
					{
						// Focuses the bad row so the editors show its dates next to the message.
						SkrzynkigridView.FocusedRowHandle = SkrzynkigridView.GetRowHandle(v);
						throw new InfoException(problem);
					}
				}

				var ostrzezenia = new List<string>();
				foreach (WierszZakresu w in _wiersze)
				{
					// Warns when a changed Od is later than Najwczesniejszy. For example,
					// Najwczesniejszy 05.03 08:00 with Od 10.03 reports the period 05.03 08:00 -
					// 10.03 00:00.
					if (w.Od != w.OdPodpowiedz && w.Od.HasValue && w.Najwczesniejszy.HasValue && w.Od.Value > w.Najwczesniejszy.Value)
						ostrzezenia.Add(string.Format("Faktury z okresu {0:dd.MM.yyyy HH:mm} - {1:dd.MM.yyyy HH:mm} nie zostaną pobrane (skrzynka „{2}”).", w.Najwczesniejszy, w.Od, w.Nazwa));
				}
				// Any answer other than Yes returns with the dialog open and Zakresy still unset.
				if (ostrzezenia.Count > 0 && MsgYesNo(string.Join(Environment.NewLine, ostrzezenia) + Environment.NewLine + "Kontynuować?") != DialogResult.Yes)
					return;

				var zakresy = new List<KsefZakresPobierania>();
				foreach (WierszZakresu w in _wiersze)
				{
					bool odZmieniona = w.Od != w.OdPodpowiedz;
					bool doZmieniona = w.Do != w.DoPodpowiedz;
					// An unchanged date becomes null. A changed Do moves to midnight of the next
					// day, so 15.03 becomes 16.03 00:00.
					zakresy.Add(new KsefZakresPobierania
					{
						SkrzynkaId = w.SkrzynkaId,
						Od = odZmieniona ? w.Od : null,
						Do = doZmieniona ? (w.Do.HasValue ? (DateTime?)w.Do.Value.AddDays(1) : (DateTime?)null) : null
					});
				}
				Zakresy = zakresy;
				// Setting DialogResult closes the modal form. The caller reads Zakresy only after
				// OK.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// Catches the InfoExceptions above and any other failure, and shows it without
				// closing.
				ShowDialogInfo(ex);
			}
		}

		private IContainer components = null;
		private GridControl SkrzynkigridControl;
		private GridView SkrzynkigridView;
		private GridColumn SkrzynkagridColumn;
		private GridColumn NipgridColumn;
		private GridColumn SrodowiskogridColumn;
		private GridColumn PobranoDogridColumn;
		private GridColumn OdgridColumn;
		private GridColumn DogridColumn;
		private LabelControl labelControl1;
		private DateEdit OddateEdit;
		private LabelControl labelControl2;
		private DateEdit DodateEdit;
		private SimpleButton PobierzsimpleButton;
		private SimpleButton AnulujsimpleButton;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is read-only, so dates change only through the two DateEdits, which do not
		/// accept null input.
		/// </summary>
		private void InitializeComponent()
		{
			SkrzynkigridControl = new GridControl();
			SkrzynkigridView = new GridView();
			SkrzynkagridColumn = new GridColumn();
			NipgridColumn = new GridColumn();
			SrodowiskogridColumn = new GridColumn();
			PobranoDogridColumn = new GridColumn();
			OdgridColumn = new GridColumn();
			DogridColumn = new GridColumn();
			labelControl1 = new LabelControl();
			OddateEdit = new DateEdit();
			labelControl2 = new LabelControl();
			DodateEdit = new DateEdit();
			PobierzsimpleButton = new SimpleButton();
			AnulujsimpleButton = new SimpleButton();
			((ISupportInitialize)SkrzynkigridControl).BeginInit();
			((ISupportInitialize)SkrzynkigridView).BeginInit();
			((ISupportInitialize)OddateEdit.Properties).BeginInit();
			((ISupportInitialize)OddateEdit.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)DodateEdit.Properties).BeginInit();
			((ISupportInitialize)DodateEdit.Properties.CalendarTimeProperties).BeginInit();
			SuspendLayout();

			SkrzynkigridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			SkrzynkigridControl.Location = new Point(12, 12);
			SkrzynkigridControl.MainView = SkrzynkigridView;
			SkrzynkigridControl.Name = "SkrzynkigridControl";
			SkrzynkigridControl.Size = new Size(616, 190);
			SkrzynkigridControl.TabIndex = 0;
			SkrzynkigridControl.ViewCollection.AddRange(new BaseView[] { SkrzynkigridView });

			SkrzynkigridView.Columns.AddRange(new GridColumn[] { SkrzynkagridColumn, NipgridColumn, SrodowiskogridColumn, PobranoDogridColumn, OdgridColumn, DogridColumn });
			SkrzynkigridView.GridControl = SkrzynkigridControl;
			SkrzynkigridView.Name = "SkrzynkigridView";
			SkrzynkigridView.OptionsBehavior.Editable = false;
			SkrzynkigridView.OptionsView.ShowGroupPanel = false;
			SkrzynkigridView.FocusedRowChanged += new FocusedRowChangedEventHandler(SkrzynkigridView_FocusedRowChanged);

			SkrzynkagridColumn.Caption = "Skrzynka";
			SkrzynkagridColumn.FieldName = "Nazwa";
			SkrzynkagridColumn.Name = "SkrzynkagridColumn";
			SkrzynkagridColumn.Visible = true;
			SkrzynkagridColumn.VisibleIndex = 0;

			NipgridColumn.Caption = "NIP";
			NipgridColumn.FieldName = "Nip";
			NipgridColumn.Name = "NipgridColumn";
			NipgridColumn.Visible = true;
			NipgridColumn.VisibleIndex = 1;

			SrodowiskogridColumn.Caption = "Środowisko";
			SrodowiskogridColumn.FieldName = "Srodowisko";
			SrodowiskogridColumn.Name = "SrodowiskogridColumn";
			SrodowiskogridColumn.Visible = true;
			SrodowiskogridColumn.VisibleIndex = 2;

			PobranoDogridColumn.Caption = "Pobrano do";
			PobranoDogridColumn.FieldName = "PobranoDo";
			PobranoDogridColumn.Name = "PobranoDogridColumn";
			PobranoDogridColumn.Visible = true;
			PobranoDogridColumn.VisibleIndex = 3;

			OdgridColumn.Caption = "Od";
			OdgridColumn.DisplayFormat.FormatString = "dd.MM.yyyy";
			OdgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			OdgridColumn.FieldName = "Od";
			OdgridColumn.Name = "OdgridColumn";
			OdgridColumn.Visible = true;
			OdgridColumn.VisibleIndex = 4;

			DogridColumn.Caption = "Do";
			DogridColumn.DisplayFormat.FormatString = "dd.MM.yyyy";
			DogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			DogridColumn.FieldName = "Do";
			DogridColumn.Name = "DogridColumn";
			DogridColumn.Visible = true;
			DogridColumn.VisibleIndex = 5;

			labelControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			labelControl1.Location = new Point(12, 223);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(13, 13);
			labelControl1.TabIndex = 10;
			labelControl1.Text = "Od";

			OddateEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			OddateEdit.EditValue = null;
			OddateEdit.Location = new Point(40, 220);
			OddateEdit.Name = "OddateEdit";
			OddateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			OddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			OddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			OddateEdit.Size = new Size(130, 20);
			OddateEdit.TabIndex = 1;
			OddateEdit.EditValueChanged += new EventHandler(OddateEdit_EditValueChanged);

			labelControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			labelControl2.Location = new Point(190, 223);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(13, 13);
			labelControl2.TabIndex = 11;
			labelControl2.Text = "Do";

			DodateEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			DodateEdit.EditValue = null;
			DodateEdit.Location = new Point(218, 220);
			DodateEdit.Name = "DodateEdit";
			DodateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			DodateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			DodateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			DodateEdit.Size = new Size(130, 20);
			DodateEdit.TabIndex = 2;
			DodateEdit.EditValueChanged += new EventHandler(DodateEdit_EditValueChanged);

			PobierzsimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			PobierzsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
			PobierzsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
			PobierzsimpleButton.Location = new Point(472, 265);
			PobierzsimpleButton.Name = "PobierzsimpleButton";
			PobierzsimpleButton.Size = new Size(75, 23);
			PobierzsimpleButton.TabIndex = 3;
			PobierzsimpleButton.Text = "Pobierz";
			PobierzsimpleButton.Click += new EventHandler(PobierzsimpleButton_Click);

			AnulujsimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			AnulujsimpleButton.DialogResult = DialogResult.Cancel;
			AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
			AnulujsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
			AnulujsimpleButton.Location = new Point(553, 265);
			AnulujsimpleButton.Name = "AnulujsimpleButton";
			AnulujsimpleButton.Size = new Size(75, 23);
			AnulujsimpleButton.TabIndex = 4;
			AnulujsimpleButton.Text = "Anuluj";

			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(640, 300);
			Controls.Add(SkrzynkigridControl);
			Controls.Add(labelControl1);
			Controls.Add(OddateEdit);
			Controls.Add(labelControl2);
			Controls.Add(DodateEdit);
			Controls.Add(PobierzsimpleButton);
			Controls.Add(AnulujsimpleButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "PobierzKsefFRM";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Pobierz z KSeF";
			((ISupportInitialize)SkrzynkigridControl).EndInit();
			((ISupportInitialize)SkrzynkigridView).EndInit();
			((ISupportInitialize)OddateEdit.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)OddateEdit.Properties).EndInit();
			((ISupportInitialize)DodateEdit.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)DodateEdit.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

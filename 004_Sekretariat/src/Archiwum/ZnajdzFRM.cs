/*
 * Searches archived documents and attachments held in several databases, one per binder
 * (Segregatory) or folder (Teczki). A search button clears the shared result list, and the radio
 * choice decides whether the binder search, the folder search or both run. Each search first uses
 * the main context dc to list the archives the logged operator may see. It then opens a
 * DokumentyDataContext on each archive's Baza and appends the matching rows, and the list is bound
 * to a grid. Double-clicking a row opens a DokumentFRM for a document, or writes an attachment's
 * bytes to a file under the user's application data folder and starts that file. The counterparty
 * filter is held in kontrahent, which AddKontrahent sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Properties;
using Sekretariat.Słowniki;

namespace Sekretariat.Archiwum
{
	public class ZnajdzFRM : MojaForma
	{
		/// <summary>
		/// Parent MDI window; its _login.Operator decides which archives each search may read.
		/// </summary>
		private Main main;

		/// <summary>
		/// Context on the main database from conf.Polaczenie(); every binder, folder and dictionary
		/// lookup goes through it.
		/// </summary>
		private BazaDataContext dc;

		/// <summary>
		/// Reassigned to a new context for each archive visited, so after a search it points at the
		/// last archive's database.
		/// </summary>
		private DokumentyDataContext dk;

		private List<Slowniki> RodzajDok;

		private List<Slowniki> Dzial;

		/// <summary>
		/// Counterparty filter for the general search; null means documents of every counterparty.
		/// </summary>
		private Kontrahenci kontrahent;

		/// <summary>
		/// Rebuilt by WyszukajsimpleButton_Click before the Szukaj methods append to it, so those
		/// methods need it to be non-null.
		/// </summary>
		private List<DokumentSQL> wyniki;

		/// <summary>
		/// Result list for the name search, rebuilt on each click of WyszukajWgNazwysimpleButton.
		/// </summary>
		private List<DokumentWgNazwy> wynikiWgNazy;

		private Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();

		private IContainer components = null;

		private GroupControl groupControl1;

		private SimpleButton WyszukajsimpleButton;

		private MemoEdit KontrahentmemoEdit;

		private LabelControl KontrahentkalabelControl;

		private ButtonEdit MenuKontrahentbuttonEdit;

		private DevExpress.XtraGrid.GridControl DokumentygridControl;

		private DevExpress.XtraGrid.Views.Grid.GridView ZnajdzZalacznikigridView;

		private DevExpress.XtraGrid.Columns.GridColumn NazwaZalgridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn ImageZal;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;

		private DevExpress.XtraGrid.Views.Grid.GridView ZnajdzDokumentygridView;

		private DevExpress.XtraGrid.Columns.GridColumn Image;

		private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn KontrahentgridColumn;

		private RadioGroup radioGroup1;

		private DevExpress.XtraGrid.Columns.GridColumn ArchiwumgridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn ArchiwumNazwagridColumn;

		private ContextMenuStrip OrganizatorListycontextMenuStrip;

		private ToolStripMenuItem organizatorListyToolStripMenuItem;

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

		private DevExpress.XtraTab.XtraTabPage OgolnextraTabPage;

		private DevExpress.XtraTab.XtraTabPage WgNazwyxtraTabPage;

		private GroupControl groupControl2;

		private TextEdit NazwatextEdit;

		private LabelControl labelControl1;

		private CheckEdit ZalacznikicheckEdit;

		private CheckEdit DokumentycheckEdit;

		private RadioGroup WgNazwyradioGroup;

		private SimpleButton WyszukajWgNazwysimpleButton;

		private DevExpress.XtraGrid.GridControl WgNazwygridControl;

		private DevExpress.XtraGrid.Views.Grid.GridView ZnajdzWgNazwygridView;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn TypObiektugridColumn;

		private CheckEdit GrupowaniecheckEdit;

		private CheckEdit PokazyjGrupowanieWgNazwycheckEdit;

		private ContextMenuStrip OrganizatorWgNazwycontextMenuStrip;

		private ToolStripMenuItem OrganizatorWgNazwytoolStripMenuItem;

		private SimpleButton FitrPelnotekstowysimpleButton;

		private SimpleButton simpleButton1;

		public ZnajdzFRM(Main main)
		{
			// WygladListy needs the grids created here and main assigned below, so this order must
			// hold.
			InitializeComponent();
			this.main = main;
			this.dc = new BazaDataContext(conf.Polaczenie());
			WygladListy();
		}

		/// <summary>
		/// Both lists are filled from dictionary rows sorted by Nazwa, and a "Wszystkie" entry with
		/// only Nazwa set is then appended. It comes after the sort, so it is always last, and the
		/// same instance is shared by both lists.
		/// </summary>
		private void GetSlowniki()
		{
			RodzajDok = new List<Slowniki>(dc.Slownikis.Where((Slowniki w) => w.Typ ==Sekretariat.Base.Enum.Slowniki.SlownikTyp. RodzajeDokumentow.ToString()).OrderBy((Slowniki o) => o.Nazwa).ToList());
			Dzial = new List<Slowniki>(dc.Slownikis.Where((Slowniki w) => w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.RodzajeDokumentow.ToString()).OrderBy((Slowniki o) => o.Nazwa).ToList());
			Slowniki slowniki = new Slowniki();
			slowniki.Nazwa = "Wszystkie";
			RodzajDok.Add(slowniki);
			Dzial.Add(slowniki);
		}

		/// <summary>
		/// Sets the counterparty used by the next general search. ToString() fills the read-only
		/// memo, so a null argument throws here.
		/// </summary>
		public void AddKontrahent(Kontrahenci kontrahent)
		{
			this.kontrahent = kontrahent;
			KontrahentmemoEdit.Text = kontrahent.ToString();
		}

		/// <summary>
		/// Operators whose ObslugujeArchiwum is true see every binder with Polka set. Others see
		/// only binders linked to a SegregatorPrawa row with their Operator ID and Dostepny true. A
		/// null ObslugujeArchiwum makes .Value throw, and the caller's catch shows the error.
		/// </summary>
		private void SzukajDokumentowSegregatory()
		{
			List<DokumentSQL> dokumenty = new List<DokumentSQL>();
			List<Segregatory> segregatory;
			if (main._login.Operator.ObslugujeArchiwum.Value)
			{
				segregatory = new List<Segregatory>(dc.Segregatories.Where((Segregatory w) => w.Polka.HasValue).ToList());
			}
			else
			{
				var querable = from p in dc.Segregatories.SelectMany((Segregatory p) => p.SegregatorPrawas, (Segregatory p, SegregatorPrawa o) => new { p, o })
					where p.o.Operator == main._login.Operator.ID && p.o.Dostepny == true && p.p.Polka.HasValue == true
					select p.p;
				segregatory = new List<Segregatory>(querable.ToList());
			}
			foreach (Segregatory seg in segregatory)
			{
				// Each binder names its own database in Baza, so documents are read through a
				// context opened for that binder.
				dk = new DokumentyDataContext(conf.PolaczenieDoBazy(seg.Baza));
				if (kontrahent == null)
				{
					dokumenty = new List<DokumentSQL>(dk.DokumentSQLs.Where((DokumentSQL w) => w.Segregator == seg.Id).ToList());
				}
				else
				{
					// With a counterparty chosen, only its documents in this binder are kept,
					// matched by kontrahent.Id.
					dokumenty = new List<DokumentSQL>(dk.DokumentSQLs.Where((DokumentSQL w) => w.Kontrahent == kontrahent.Id && w.Segregator == seg.Id).ToList());
				}
				foreach (DokumentSQL d in dokumenty)
				{
				    // These two display fields tag the row's source. DokumentygridView_DoubleClick
				    // compares Archiwum with "Segregator" to decide whether to look up a binder or
				    // a folder.
				    d.Archiwum = "Segregator";
				    d.ArchiwumNazwa = seg.Nazwa;
					wyniki.Add(d);
				}
			}
		}

		/// <summary>
		/// Same flow as the binder search. Operators with archive rights get folders with Uzyta
		/// true, and others get folders whose TeczkiPrawa row for them has Dostepna true. Documents
		/// are matched on the Segregator column equal to the folder's Id.
		/// </summary>
		private void SzukajDokumentowTeczki()
		{
			List<DokumentSQL> dokumenty = new List<DokumentSQL>();
			List<Teczki> teczki;
			if (main._login.Operator.ObslugujeArchiwum.Value)
			{
				teczki = new List<Teczki>(dc.Teczkis.Where((Teczki w) => w.Uzyta.Value == true).ToList());
			}
			else
			{
				var querable = from p in dc.Teczkis.SelectMany((Teczki p) => p.TeczkiPrawas, (Teczki p, TeczkiPrawa o) => new { p, o })
					where p.o.Operator == main._login.Operator.ID && p.o.Dostepna == true
					select p.p;
				teczki = new List<Teczki>(querable.ToList());
			}
			foreach (Teczki seg in teczki)
			{
				dk = new DokumentyDataContext(conf.PolaczenieDoBazy(seg.Baza));
				if (kontrahent == null)
				{
					dokumenty = new List<DokumentSQL>(dk.DokumentSQLs.Where((DokumentSQL w) => w.Segregator == seg.Id).ToList());
				}
				else
				{
					dokumenty = new List<DokumentSQL>(dk.DokumentSQLs.Where((DokumentSQL w) => w.Kontrahent == kontrahent.Id && w.Segregator == seg.Id).ToList());
				}
				foreach (DokumentSQL d in dokumenty)
				{
				    // Any value other than "Segregator" sends the double-click to the folder
				    // lookup.
				    d.Archiwum = "Teczka";
				    d.ArchiwumNazwa = seg.Nazwa;
					wyniki.Add(d);
				}
			}
		}

		/// <summary>
		/// Name search over binders. SqlMethods.Like becomes SQL LIKE, so % and _ in NazwatextEdit
		/// are wildcards: "umowa%" matches "umowa 2" and "umowa", while text with no wildcard has
		/// to match the whole name. The two check boxes pick whether documents, attachments or both
		/// are searched.
		/// </summary>
		private void SzukajDokumentowSegregatoryWgNazwy()
		{
			List<Segregatory> segregatory;
			if (main._login.Operator.ObslugujeArchiwum.Value)
			{
				segregatory = new List<Segregatory>(dc.Segregatories.Where((Segregatory w) => w.Polka.HasValue).ToList());
			}
			else
			{
				var querable = from p in dc.Segregatories.SelectMany((Segregatory p) => p.SegregatorPrawas, (Segregatory p, SegregatorPrawa o) => new { p, o })
					where p.o.Operator == main._login.Operator.ID && p.o.Dostepny == true && p.p.Polka.HasValue == true
					select p.p;
				segregatory = new List<Segregatory>(querable.ToList());
			}
			foreach (Segregatory seg in segregatory)
			{
				dk = new DokumentyDataContext(conf.PolaczenieDoBazy(seg.Baza));
				if (DokumentycheckEdit.Checked)
				{
					var queryableDokumenty = dk.DokumentSQLs.Where((DokumentSQL d) => d.Segregator == seg.Id && SqlMethods.Like(d.Nazwa, NazwatextEdit.Text));
					// The query is run as it is enumerated here, while dk still points at this
					// binder's database.
					foreach (DokumentSQL dokument in queryableDokumenty)
					{
						// The date goes in as short-date text, and Data.Value throws for a
						// document with no date.
						wynikiWgNazy.Add(new DokumentWgNazwy(dokument, dokument.Nazwa, dokument.Data.Value.ToShortDateString(), dokument.Typ, "Dokument", dokument.KontrahentS, "Segregator", seg.Nazwa));
					}
				}
				if (ZalacznikicheckEdit.Checked)
				{
					// Attachments are tied to a binder through their parent document (Dokument11),
					// so an attachment is found when its own name matches, even if the document's
					// name does not.
					var queryableZalaczniki = dk.ZalacznikSQLs.Where((ZalacznikSQL z) => z.Dokument11.Segregator == seg.Id && SqlMethods.Like(z.Nazwa, NazwatextEdit.Text));
					foreach (ZalacznikSQL zalacznik in queryableZalaczniki)
					{
						// Attachments have no date or type here, so those columns stay empty for
						// them.
						wynikiWgNazy.Add(new DokumentWgNazwy(zalacznik, zalacznik.Nazwa, null, null, "Załącznik", zalacznik.Dokument11.KontrahentS, "Segregator", seg.Nazwa));
					}
				}
			}
		}

		/// <summary>
		/// Folder form of the name search, with the same rights rule as SzukajDokumentowTeczki.
		/// Rows are tagged "Teczki", which ZnajdzWgNazwygridView_DoubleClick treats as a folder
		/// because it is not "Segregator".
		/// </summary>
		private void SzukajDokumentowTeczkiWgNazwy()
		{
			List<Teczki> teczki;
			if (main._login.Operator.ObslugujeArchiwum.Value)
			{
				teczki = new List<Teczki>(dc.Teczkis.Where((Teczki w) => w.Uzyta.Value == true).ToList());
			}
			else
			{
				var querable = from p in dc.Teczkis.SelectMany((Teczki p) => p.TeczkiPrawas, (Teczki p, TeczkiPrawa o) => new { p, o })
					where p.o.Operator == main._login.Operator.ID && p.o.Dostepna == true
					select p.p;
				teczki = new List<Teczki>(querable.ToList());
			}
			foreach (Teczki seg in teczki)
			{
				dk = new DokumentyDataContext(conf.PolaczenieDoBazy(seg.Baza));
				if (DokumentycheckEdit.Checked)
				{
					var queryableDokumenty = dk.DokumentSQLs.Where((DokumentSQL d) => d.Segregator == seg.Id && SqlMethods.Like(d.Nazwa, NazwatextEdit.Text));
					foreach (DokumentSQL d in queryableDokumenty)
					{
						wynikiWgNazy.Add(new DokumentWgNazwy(d, d.Nazwa, d.Data.Value.ToShortDateString(), d.Typ, "Dokument", d.KontrahentS, "Teczki", seg.Nazwa));
					}
				}
				if (ZalacznikicheckEdit.Checked)
				{
					var queryableZalaczniki = dk.ZalacznikSQLs.Where((ZalacznikSQL z) => z.Dokument11.Segregator == seg.Id && SqlMethods.Like(z.Nazwa, NazwatextEdit.Text));
					foreach (ZalacznikSQL z in queryableZalaczniki)
					{
						wynikiWgNazy.Add(new DokumentWgNazwy(z, z.Nazwa, null, null, "Załącznik", z.Dokument11.KontrahentS, "Teczki", seg.Nazwa));
					}
				}
			}
		}

		/// <summary>
		/// ForceInitialize builds each grid's views and columns before OrganizatorListy.Organizator
		/// is applied to them for the logged operator. Any error is shown in a dialog, not thrown
		/// to the constructor.
		/// </summary>
		public void WygladListy()
		{
			try
			{
				DokumentygridControl.ForceInitialize();
				WgNazwygridControl.ForceInitialize();
				OrganizatorListy.Organizator(ZnajdzDokumentygridView, main._login.Operator);
				OrganizatorListy.Organizator(ZnajdzWgNazwygridView, main._login.Operator);
			}
			catch (Exception ex)
			{
				ShowDialogInfo(ex);
			}
		}

		/// <summary>
		/// Buttons are told apart by Caption. "Dodaj" opens the counterparty list as an MDI child
		/// and passes this form to it, "Usuń" clears the filter, and any other caption does
		/// nothing.
		/// </summary>
		private void MenuKontrahentbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			string caption = e.Button.Caption;
			if (!(caption == "Dodaj"))
			{
				if (caption != "Usuń")
				{
					return;
				}
				KontrahentmemoEdit.Text = "";
				kontrahent = null;
			}
			else
			{
				ListaKontrahentowFRM klf = new ListaKontrahentowFRM(main, this);
				klf.MdiParent = main;
				klf.Show();
			}
		}

		/// <summary>
		/// "Wszystkie" runs the binder search and then the folder search, so binder rows come
		/// first. A value that matches no case binds an empty list. If a search throws, DataSource
		/// is not set and the grid keeps its earlier rows.
		/// </summary>
		private void WyszukajsimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				wyniki = new List<DokumentSQL>();
				string text = radioGroup1.EditValue.ToString();
				if (!(text == "Wszystkie"))
				{
					if (!(text == "Segregator"))
					{
						if (text == "Teczka")
						{
							SzukajDokumentowTeczki();
						}
					}
					else
					{
						SzukajDokumentowSegregatory();
					}
				}
				else
				{
					SzukajDokumentowSegregatory();
					SzukajDokumentowTeczki();
				}
				DokumentygridControl.DataSource = wyniki;
			}
			catch (Exception ex)
			{
				ShowDialogInfo(ex);
			}
		}

		/// <summary>
		/// The Image column is unbound, so the grid asks for its value row by row, and every
		/// document row gets the same icon.
		/// </summary>
		private void DokumentygridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column.Name == "Image")
			{
				e.Value = Resources.DokumentS;
			}
		}

		private void ZalacznikigridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column.Name == "ImageZal")
			{
				e.Value = Resources.Zalacznik;
			}
		}

		/// <summary>
		/// The focused row is a DokumentSQL from wyniki. The binder or folder is looked up again in
		/// dc by the row's Segregator value, and nothing opens if none has that Id. The folder
		/// branch uses Segregator.Value, which throws on null, and the catch shows that.
		/// </summary>
		private void DokumentygridView_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				GC.Collect();
				DokumentSQL zal = (DokumentSQL)ZnajdzDokumentygridView.GetFocusedRow();
				if (zal != null)
				{
					if (!(zal.Archiwum == "Segregator"))
					{
						Teczki teczki = dc.Teczkis.Where((Teczki w) => w.Id == zal.Segregator.Value).FirstOrDefault();
						if (teczki != null)
						{
							DokumentFRM dokumentFRM = new DokumentFRM(main, teczki, zal);
							dokumentFRM.MdiParent = main;
							dokumentFRM.Show();
						}
					}
					else
					{
						Segregatory segregatory = dc.Segregatories.Where((Segregatory w) => w.Id == zal.Segregator).FirstOrDefault();
						if (segregatory != null)
						{
							DokumentFRM dokumentFRM = new DokumentFRM(main, segregatory, zal);
							dokumentFRM.MdiParent = main;
							dokumentFRM.Show();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowDialogInfo(ex);
			}
		}

		/// <summary>
		/// The grid is taken from sender, not from ZnajdzZalacznikigridView. The attachment rows
		/// sit in the detail view that raised the event.
		/// </summary>
		private void ZalacznikigridView_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				// The wait cursor is reset on both the normal path and the error path.
				Cursor = Cursors.WaitCursor;
				GC.Collect();
				DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
				ZalacznikSQL zal = (ZalacznikSQL)grid.GetFocusedRow();
				// The attachment's database is taken from the binder, or for a document found in a
				// folder the folder, that holds its parent document. If there is none with that Id,
				// the double-click does nothing.
				string baza = BazaArchiwum(zal.Dokument11.Archiwum == "Teczka", zal.Dokument11.Segregator);
				if (zal != null && baza != null)
				{
					// Each binder or folder names its own database, so a context is opened against
					// that database rather than reusing dc.
					dk = new Sekretariat.Base.DataBase.DokumentyDataContext(conf.PolaczenieDoBazy(baza));
					// The file goes under the attachment's own name, so an earlier file with the
					// same name is overwritten. Process.Start then opens it with whatever program
					// is tied to its extension.
					string sciezka = SciezkaZalacznika(zal.Nazwa);
					File.WriteAllBytes(sciezka, ArchiwumWorker.GetZalacznik(dk, zal));
					if (File.Exists(sciezka))
					{
						Process.Start(sciezka);
					}
				}
				GC.Collect();
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				ShowDialogInfo(ex);
			}
		}

		/// <summary>
		/// Opens the list organizer for the general grid as a non-modal window.
		/// </summary>
		private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OrganizatorListyFRM org = new OrganizatorListyFRM(ZnajdzDokumentygridView, main);
			org.StartPosition = FormStartPosition.CenterScreen;
			org.Show();
		}

		/// <summary>
		/// Same dispatch as the general search, except the name results go into wynikiWgNazy and
		/// bind to WgNazwygridControl.
		/// </summary>
		private void WyszukajWgNazwysimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				wynikiWgNazy = new List<DokumentWgNazwy>();
				string text = WgNazwyradioGroup.EditValue.ToString();
				if (!(text == "Wszystkie"))
				{
					if (!(text == "Segregator"))
					{
						if (text == "Teczka")
						{
							SzukajDokumentowTeczkiWgNazwy();
						}
					}
					else
					{
						SzukajDokumentowSegregatoryWgNazwy();
					}
				}
				else
				{
					SzukajDokumentowSegregatoryWgNazwy();
					SzukajDokumentowTeczkiWgNazwy();
				}
				WgNazwygridControl.DataSource = wynikiWgNazy;
			}
			catch (Exception ex)
			{
				ShowDialogInfo(ex);
			}
		}

		/// <summary>
		/// Shows the drag-to-group panel while checked and hides it when unchecked.
		/// </summary>
		private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
			{
				ZnajdzDokumentygridView.OptionsView.ShowGroupPanel = true;
			}
			else
			{
				ZnajdzDokumentygridView.OptionsView.ShowGroupPanel = false;
			}
		}

		private void PokazyjGrupowanieWgNazwycheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (PokazyjGrupowanieWgNazwycheckEdit.CheckState == CheckState.Checked)
			{
				ZnajdzWgNazwygridView.OptionsView.ShowGroupPanel = true;
			}
			else
			{
				ZnajdzWgNazwygridView.OptionsView.ShowGroupPanel = false;
			}
		}

		private void OrganizatorWgNazwytoolStripMenuItem_Click(object sender, EventArgs e)
		{
			OrganizatorListyFRM org = new OrganizatorListyFRM(ZnajdzWgNazwygridView, main);
			org.StartPosition = FormStartPosition.CenterScreen;
			org.Show();
		}

		/// <summary>
		/// gridColumn3 is unbound. Rows whose TypObiektu is "Załącznik" get the attachment icon and
		/// all other rows get the document icon.
		/// </summary>
		private void ZnajdzWgNazwygridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column.Name == "gridColumn3")
			{
				DokumentWgNazwy zal = (DokumentWgNazwy)e.Row;
				if (zal != null)
				{
					if (zal.TypObiektu == "Załącznik")
					{
						e.Value = Resources.Zalacznik;
					}
					else
					{
						e.Value = Resources.DokumentS;
					}
				}
			}
		}

		/// <summary>
		/// Obiekt holds the DokumentSQL or ZalacznikSQL given to the DokumentWgNazwy constructor by
		/// the name searches. The type checks are exact and independent, so a row of any other type
		/// does nothing.
		/// </summary>
		private void ZnajdzWgNazwygridView_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				GC.Collect();
				DokumentWgNazwy zal = (DokumentWgNazwy)ZnajdzWgNazwygridView.GetFocusedRow();
				if (zal != null)
				{
					// A document opens in DokumentFRM under the binder or folder whose Id it holds
					// in Segregator.
					if (zal.Obiekt.GetType() == typeof(DokumentSQL))
					{
						DokumentSQL dok = (DokumentSQL)zal.Obiekt;
						if (zal.Archiwum == "Segregator")
						{
							Segregatory segregatory = dc.Segregatories.Where((Segregatory w) => w.Id == dok.Segregator).FirstOrDefault();
							if (segregatory != null)
							{
								DokumentFRM dokumentFRM = new DokumentFRM(main, segregatory, dok);
								dokumentFRM.MdiParent = main;
								dokumentFRM.Show();
							}
						}
						else
						{
							Teczki teczki = dc.Teczkis.Where((Teczki w) => w.Id == dok.Segregator.Value).FirstOrDefault();
							if (teczki != null)
							{
								DokumentFRM dokumentFRM = new DokumentFRM(main, teczki, dok);
								dokumentFRM.MdiParent = main;
								dokumentFRM.Show();
							}
						}
					}
					if (zal.Obiekt.GetType() == typeof(ZalacznikSQL))
					{
						ZalacznikSQL zalacznik = (ZalacznikSQL)zal.Obiekt;
						// A row found in a folder holds a folder Id in Segregator.
						string baza = BazaArchiwum(zal.Archiwum != "Segregator", zalacznik.Dokument11.Segregator);
						if (zalacznik != null && baza != null)
						{
							dk = new Sekretariat.Base.DataBase.DokumentyDataContext(conf.PolaczenieDoBazy(baza));
							// The attachment is saved and opened the same way as in
							// ZalacznikigridView_DoubleClick.
							string sciezka = SciezkaZalacznika(zalacznik.Nazwa);
							File.WriteAllBytes(sciezka, ArchiwumWorker.GetZalacznik(dk, zalacznik));
							if (File.Exists(sciezka))
							{
								Process.Start(sciezka);
							}
						}
					}
				}
				GC.Collect();
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				ShowDialogInfo(ex);
			}
		}

		/// <summary>
		/// The database named by the binder, or with teczka set the folder, whose Id a document
		/// holds in Segregator; null if there is none with that Id.
		/// </summary>
		private string BazaArchiwum(bool teczka, int? segregator)
		{
			return teczka ? dc.Teczkis.Where((Teczki w) => w.Id == segregator.Value).Select((Teczki w) => w.Baza).FirstOrDefault()
				: dc.Segregatories.Where((Segregatory w) => w.Id == segregator).Select((Segregatory w) => w.Baza).FirstOrDefault();
		}

		/// <summary>
		/// Builds the file path for an attachment. Path.GetFileName drops any directory parts of
		/// nazwa, so "x\\..\\a.pdf" or "C:\\tmp\\a.pdf" both become "a.pdf" under katalog. An empty
		/// file name, or a result whose folder is not katalog itself, throws ArgumentException, and
		/// the caller's catch shows it.
		/// </summary>
		private static string SciezkaZalacznika(string nazwa)
		{
			// Trailing separators are removed because GetDirectoryName returns the folder without
			// one, and the case-insensitive compare below needs the two strings to line up.
			string katalog = Path.GetFullPath(Application.UserAppDataPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			string plik = Path.GetFileName(nazwa);
			string sciezka = Path.GetFullPath(Path.Combine(katalog, plik ?? string.Empty));
			if (string.IsNullOrEmpty(plik) || !string.Equals(Path.GetDirectoryName(sciezka), katalog, StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("Nieprawidłowa nazwa załącznika: " + nazwa);
			}
			return sciezka;
		}

		/// <summary>
		/// Each click flips the find panel of the general grid between shown and hidden.
		/// </summary>
		private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
		{
			if (ZnajdzDokumentygridView.IsFindPanelVisible)
			{
				ZnajdzDokumentygridView.HideFindPanel();
			}
			else
			{
				ZnajdzDokumentygridView.ShowFindPanel();
			}
		}

		/// <summary>
		/// The same toggle for the name-search grid.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			if (ZnajdzWgNazwygridView.IsFindPanelVisible)
			{
				ZnajdzWgNazwygridView.HideFindPanel();
			}
			else
			{
				ZnajdzWgNazwygridView.ShowFindPanel();
			}
		}

		/// <summary>
		/// components holds the two context menus made with it in InitializeComponent, so disposing
		/// it frees them along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The level node with RelationName "ZalacznikSQLs" lets each document row
		/// in the general grid open its attachments in ZnajdzZalacznikigridView. Both radio groups
		/// start on "Wszystkie", and both name-search check boxes start checked. The name grid sets
		/// EnableMasterViewMode to false, so gridView1 is not shown as a detail level. The
		/// Kontrahent columns carry a count summary in the footer.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZnajdzFRM));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ZnajdzZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwaZalgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImageZal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.DokumentygridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZnajdzDokumentygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Image = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwumgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwumNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.WyszukajsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.KontrahentmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.KontrahentkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgolnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.WgNazwyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.WgNazwygridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorWgNazwycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OrganizatorWgNazwytoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZnajdzWgNazwygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypObiektugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.PokazyjGrupowanieWgNazwycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ZalacznikicheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DokumentycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.WgNazwyradioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.WyszukajWgNazwysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ZnajdzZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZnajdzDokumentygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgolnextraTabPage.SuspendLayout();
            this.WgNazwyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WgNazwygridControl)).BeginInit();
            this.OrganizatorWgNazwycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZnajdzWgNazwygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PokazyjGrupowanieWgNazwycheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikicheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentycheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WgNazwyradioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ZnajdzZalacznikigridView
            // 
            this.ZnajdzZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwaZalgridColumn,
            this.ImageZal});
            this.ZnajdzZalacznikigridView.GridControl = this.DokumentygridControl;
            this.ZnajdzZalacznikigridView.Name = "ZnajdzZalacznikigridView";
            this.ZnajdzZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.ZnajdzZalacznikigridView.ViewCaption = "Załączniki";
            this.ZnajdzZalacznikigridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ZalacznikigridView_CustomUnboundColumnData);
            this.ZnajdzZalacznikigridView.DoubleClick += new System.EventHandler(this.ZalacznikigridView_DoubleClick);
            // 
            // NazwaZalgridColumn
            // 
            this.NazwaZalgridColumn.Caption = "Nazwa";
            this.NazwaZalgridColumn.FieldName = "Nazwa";
            this.NazwaZalgridColumn.Name = "NazwaZalgridColumn";
            this.NazwaZalgridColumn.OptionsColumn.AllowEdit = false;
            this.NazwaZalgridColumn.Visible = true;
            this.NazwaZalgridColumn.VisibleIndex = 1;
            this.NazwaZalgridColumn.Width = 663;
            // 
            // ImageZal
            // 
            this.ImageZal.Caption = " ";
            this.ImageZal.ColumnEdit = this.repositoryItemPictureEdit1;
            this.ImageZal.FieldName = "ImageZal";
            this.ImageZal.MaxWidth = 30;
            this.ImageZal.Name = "ImageZal";
            this.ImageZal.OptionsColumn.AllowMove = false;
            this.ImageZal.OptionsColumn.AllowSize = false;
            this.ImageZal.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.ImageZal.Visible = true;
            this.ImageZal.VisibleIndex = 0;
            this.ImageZal.Width = 30;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            // 
            // DokumentygridControl
            // 
            this.DokumentygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DokumentygridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            gridLevelNode1.LevelTemplate = this.ZnajdzZalacznikigridView;
            gridLevelNode1.RelationName = "ZalacznikSQLs";
            this.DokumentygridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.DokumentygridControl.Location = new System.Drawing.Point(3, 141);
            this.DokumentygridControl.MainView = this.ZnajdzDokumentygridView;
            this.DokumentygridControl.Name = "DokumentygridControl";
            this.DokumentygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.DokumentygridControl.Size = new System.Drawing.Size(984, 447);
            this.DokumentygridControl.TabIndex = 1;
            this.DokumentygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZnajdzDokumentygridView,
            this.ZnajdzZalacznikigridView});
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // ZnajdzDokumentygridView
            // 
            this.ZnajdzDokumentygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Image,
            this.NazwagridColumn,
            this.DatagridColumn,
            this.TypgridColumn,
            this.KontrahentgridColumn,
            this.ArchiwumgridColumn,
            this.ArchiwumNazwagridColumn});
            this.ZnajdzDokumentygridView.GridControl = this.DokumentygridControl;
            this.ZnajdzDokumentygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ZnajdzDokumentygridView.Name = "ZnajdzDokumentygridView";
            this.ZnajdzDokumentygridView.OptionsView.ShowAutoFilterRow = true;
            this.ZnajdzDokumentygridView.OptionsView.ShowFooter = true;
            this.ZnajdzDokumentygridView.OptionsView.ShowGroupPanel = false;
            this.ZnajdzDokumentygridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.DokumentygridView_CustomUnboundColumnData);
            this.ZnajdzDokumentygridView.DoubleClick += new System.EventHandler(this.DokumentygridView_DoubleClick);
            // 
            // Image
            // 
            this.Image.Caption = " ";
            this.Image.ColumnEdit = this.repositoryItemPictureEdit1;
            this.Image.FieldName = "Image";
            this.Image.MaxWidth = 30;
            this.Image.Name = "Image";
            this.Image.OptionsColumn.AllowMove = false;
            this.Image.OptionsColumn.AllowSize = false;
            this.Image.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.Image.Visible = true;
            this.Image.VisibleIndex = 0;
            this.Image.Width = 30;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            this.NazwagridColumn.Width = 163;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 2;
            this.DatagridColumn.Width = 163;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            this.TypgridColumn.OptionsColumn.AllowEdit = false;
            this.TypgridColumn.Visible = true;
            this.TypgridColumn.VisibleIndex = 3;
            this.TypgridColumn.Width = 163;
            // 
            // KontrahentgridColumn
            // 
            this.KontrahentgridColumn.Caption = "Kontrahent";
            this.KontrahentgridColumn.FieldName = "KontrahentS";
            this.KontrahentgridColumn.Name = "KontrahentgridColumn";
            this.KontrahentgridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentgridColumn.SummaryItem.DisplayFormat = "Ilość dokumentów: {0:N0}";
            this.KontrahentgridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.KontrahentgridColumn.Visible = true;
            this.KontrahentgridColumn.VisibleIndex = 4;
            this.KontrahentgridColumn.Width = 174;
            // 
            // ArchiwumgridColumn
            // 
            this.ArchiwumgridColumn.Caption = "Archiwum";
            this.ArchiwumgridColumn.FieldName = "Archiwum";
            this.ArchiwumgridColumn.Name = "ArchiwumgridColumn";
            this.ArchiwumgridColumn.OptionsColumn.AllowEdit = false;
            this.ArchiwumgridColumn.Visible = true;
            this.ArchiwumgridColumn.VisibleIndex = 5;
            // 
            // ArchiwumNazwagridColumn
            // 
            this.ArchiwumNazwagridColumn.Caption = "Archiwum nazwa";
            this.ArchiwumNazwagridColumn.FieldName = "ArchiwumNazwa";
            this.ArchiwumNazwagridColumn.Name = "ArchiwumNazwagridColumn";
            this.ArchiwumNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.ArchiwumNazwagridColumn.Visible = true;
            this.ArchiwumNazwagridColumn.VisibleIndex = 6;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Controls.Add(this.WyszukajsimpleButton);
            this.groupControl1.Controls.Add(this.KontrahentmemoEdit);
            this.groupControl1.Controls.Add(this.KontrahentkalabelControl);
            this.groupControl1.Controls.Add(this.MenuKontrahentbuttonEdit);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 134);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Znajdź dokument";
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(800, 103);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(674, 110);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 19);
            this.GrupowaniecheckEdit.TabIndex = 46;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "Wszystkie";
            this.radioGroup1.Location = new System.Drawing.Point(68, 93);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Segregator", "Segregator"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Teczka", "Teczka"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Wszystkie", "Wszystkie")});
            this.radioGroup1.Size = new System.Drawing.Size(263, 25);
            this.radioGroup1.TabIndex = 2;
            // 
            // WyszukajsimpleButton
            // 
            this.WyszukajsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.WyszukajsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WyszukajsimpleButton.Location = new System.Drawing.Point(419, 23);
            this.WyszukajsimpleButton.Name = "WyszukajsimpleButton";
            this.WyszukajsimpleButton.Size = new System.Drawing.Size(115, 23);
            this.WyszukajsimpleButton.TabIndex = 3;
            this.WyszukajsimpleButton.Text = "Wyszukaj";
            this.WyszukajsimpleButton.Click += new System.EventHandler(this.WyszukajsimpleButton_Click);
            // 
            // KontrahentmemoEdit
            // 
            this.KontrahentmemoEdit.Location = new System.Drawing.Point(68, 25);
            this.KontrahentmemoEdit.Name = "KontrahentmemoEdit";
            this.KontrahentmemoEdit.Properties.MaxLength = 240;
            this.KontrahentmemoEdit.Properties.ReadOnly = true;
            this.KontrahentmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.KontrahentmemoEdit.Size = new System.Drawing.Size(263, 62);
            this.KontrahentmemoEdit.TabIndex = 0;
            // 
            // KontrahentkalabelControl
            // 
            this.KontrahentkalabelControl.Location = new System.Drawing.Point(8, 28);
            this.KontrahentkalabelControl.Name = "KontrahentkalabelControl";
            this.KontrahentkalabelControl.Size = new System.Drawing.Size(54, 13);
            this.KontrahentkalabelControl.TabIndex = 45;
            this.KontrahentkalabelControl.Text = "Kontrahent";
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(337, 24);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)), serializableAppearanceObject1, "Dodaj kontrahenta Ctrl+K", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null))),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Usuń", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)))});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(51, 22);
            this.MenuKontrahentbuttonEdit.TabIndex = 1;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgolnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(1000, 620);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgolnextraTabPage,
            this.WgNazwyxtraTabPage});
            // 
            // OgolnextraTabPage
            // 
            this.OgolnextraTabPage.Controls.Add(this.groupControl1);
            this.OgolnextraTabPage.Controls.Add(this.DokumentygridControl);
            this.OgolnextraTabPage.Name = "OgolnextraTabPage";
            this.OgolnextraTabPage.Size = new System.Drawing.Size(994, 594);
            this.OgolnextraTabPage.Text = "Ogólne";
            // 
            // WgNazwyxtraTabPage
            // 
            this.WgNazwyxtraTabPage.Controls.Add(this.WgNazwygridControl);
            this.WgNazwyxtraTabPage.Controls.Add(this.groupControl2);
            this.WgNazwyxtraTabPage.Name = "WgNazwyxtraTabPage";
            this.WgNazwyxtraTabPage.Size = new System.Drawing.Size(994, 594);
            this.WgNazwyxtraTabPage.Text = "Wg nazwy";
            // 
            // WgNazwygridControl
            // 
            this.WgNazwygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WgNazwygridControl.ContextMenuStrip = this.OrganizatorWgNazwycontextMenuStrip;
            this.WgNazwygridControl.Location = new System.Drawing.Point(3, 122);
            this.WgNazwygridControl.MainView = this.ZnajdzWgNazwygridView;
            this.WgNazwygridControl.Name = "WgNazwygridControl";
            this.WgNazwygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.WgNazwygridControl.Size = new System.Drawing.Size(906, 466);
            this.WgNazwygridControl.TabIndex = 2;
            this.WgNazwygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZnajdzWgNazwygridView,
            this.gridView1});
            // 
            // OrganizatorWgNazwycontextMenuStrip
            // 
            this.OrganizatorWgNazwycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OrganizatorWgNazwytoolStripMenuItem});
            this.OrganizatorWgNazwycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorWgNazwycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // OrganizatorWgNazwytoolStripMenuItem
            // 
            this.OrganizatorWgNazwytoolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.OrganizatorWgNazwytoolStripMenuItem.Name = "OrganizatorWgNazwytoolStripMenuItem";
            this.OrganizatorWgNazwytoolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.OrganizatorWgNazwytoolStripMenuItem.Text = "Organizator listy";
            this.OrganizatorWgNazwytoolStripMenuItem.Click += new System.EventHandler(this.OrganizatorWgNazwytoolStripMenuItem_Click);
            // 
            // ZnajdzWgNazwygridView
            // 
            this.ZnajdzWgNazwygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.TypObiektugridColumn,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.ZnajdzWgNazwygridView.GridControl = this.WgNazwygridControl;
            this.ZnajdzWgNazwygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ZnajdzWgNazwygridView.Name = "ZnajdzWgNazwygridView";
            this.ZnajdzWgNazwygridView.OptionsDetail.EnableMasterViewMode = false;
            this.ZnajdzWgNazwygridView.OptionsView.ShowAutoFilterRow = true;
            this.ZnajdzWgNazwygridView.OptionsView.ShowFooter = true;
            this.ZnajdzWgNazwygridView.OptionsView.ShowGroupPanel = false;
            this.ZnajdzWgNazwygridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ZnajdzWgNazwygridView_CustomUnboundColumnData);
            this.ZnajdzWgNazwygridView.DoubleClick += new System.EventHandler(this.ZnajdzWgNazwygridView_DoubleClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " ";
            this.gridColumn3.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumn3.FieldName = "Image";
            this.gridColumn3.MaxWidth = 30;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 30;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.NullText = " ";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nazwa";
            this.gridColumn4.FieldName = "Nazwa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 163;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data";
            this.gridColumn5.FieldName = "Data";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 163;
            // 
            // TypObiektugridColumn
            // 
            this.TypObiektugridColumn.Caption = "Typ obiektu";
            this.TypObiektugridColumn.FieldName = "TypObiektu";
            this.TypObiektugridColumn.Name = "TypObiektugridColumn";
            this.TypObiektugridColumn.OptionsColumn.AllowEdit = false;
            this.TypObiektugridColumn.Visible = true;
            this.TypObiektugridColumn.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Typ";
            this.gridColumn6.FieldName = "Typ";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 163;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Kontrahent";
            this.gridColumn7.FieldName = "Kontrahent";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.SummaryItem.DisplayFormat = "Ilość dokumentów: {0:N0}";
            this.gridColumn7.SummaryItem.FieldName = "KontrahentS";
            this.gridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 174;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Archiwum";
            this.gridColumn8.FieldName = "Archiwum";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Archiwum nazwa";
            this.gridColumn9.FieldName = "ArchiwumNazwa";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.WgNazwygridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "Załączniki";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 663;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " ";
            this.gridColumn2.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumn2.FieldName = "ImageZal";
            this.gridColumn2.MaxWidth = 30;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 30;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.simpleButton1);
            this.groupControl2.Controls.Add(this.PokazyjGrupowanieWgNazwycheckEdit);
            this.groupControl2.Controls.Add(this.ZalacznikicheckEdit);
            this.groupControl2.Controls.Add(this.DokumentycheckEdit);
            this.groupControl2.Controls.Add(this.WgNazwyradioGroup);
            this.groupControl2.Controls.Add(this.WyszukajWgNazwysimpleButton);
            this.groupControl2.Controls.Add(this.NazwatextEdit);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Location = new System.Drawing.Point(3, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(906, 113);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Nazwa";
            // 
            // PokazyjGrupowanieWgNazwycheckEdit
            // 
            this.PokazyjGrupowanieWgNazwycheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PokazyjGrupowanieWgNazwycheckEdit.Location = new System.Drawing.Point(601, 89);
            this.PokazyjGrupowanieWgNazwycheckEdit.Name = "PokazyjGrupowanieWgNazwycheckEdit";
            this.PokazyjGrupowanieWgNazwycheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.PokazyjGrupowanieWgNazwycheckEdit.Size = new System.Drawing.Size(120, 19);
            this.PokazyjGrupowanieWgNazwycheckEdit.TabIndex = 47;
            this.PokazyjGrupowanieWgNazwycheckEdit.CheckedChanged += new System.EventHandler(this.PokazyjGrupowanieWgNazwycheckEdit_CheckedChanged);
            // 
            // ZalacznikicheckEdit
            // 
            this.ZalacznikicheckEdit.EditValue = true;
            this.ZalacznikicheckEdit.Location = new System.Drawing.Point(405, 74);
            this.ZalacznikicheckEdit.Name = "ZalacznikicheckEdit";
            this.ZalacznikicheckEdit.Properties.Caption = "Załączniki";
            this.ZalacznikicheckEdit.Size = new System.Drawing.Size(75, 19);
            this.ZalacznikicheckEdit.TabIndex = 7;
            // 
            // DokumentycheckEdit
            // 
            this.DokumentycheckEdit.EditValue = true;
            this.DokumentycheckEdit.Location = new System.Drawing.Point(324, 74);
            this.DokumentycheckEdit.Name = "DokumentycheckEdit";
            this.DokumentycheckEdit.Properties.Caption = "Dokumenty";
            this.DokumentycheckEdit.Size = new System.Drawing.Size(75, 19);
            this.DokumentycheckEdit.TabIndex = 6;
            // 
            // WgNazwyradioGroup
            // 
            this.WgNazwyradioGroup.EditValue = "Wszystkie";
            this.WgNazwyradioGroup.Location = new System.Drawing.Point(55, 70);
            this.WgNazwyradioGroup.Name = "WgNazwyradioGroup";
            this.WgNazwyradioGroup.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.WgNazwyradioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.WgNazwyradioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Segregator", "Segregator"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Teczka", "Teczka"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Wszystkie", "Wszystkie")});
            this.WgNazwyradioGroup.Size = new System.Drawing.Size(263, 25);
            this.WgNazwyradioGroup.TabIndex = 5;
            // 
            // WyszukajWgNazwysimpleButton
            // 
            this.WyszukajWgNazwysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.WyszukajWgNazwysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WyszukajWgNazwysimpleButton.Location = new System.Drawing.Point(441, 37);
            this.WyszukajWgNazwysimpleButton.Name = "WyszukajWgNazwysimpleButton";
            this.WyszukajWgNazwysimpleButton.Size = new System.Drawing.Size(115, 23);
            this.WyszukajWgNazwysimpleButton.TabIndex = 4;
            this.WyszukajWgNazwysimpleButton.Text = "Wyszukaj";
            this.WyszukajWgNazwysimpleButton.Click += new System.EventHandler(this.WyszukajWgNazwysimpleButton_Click);
            // 
            // NazwatextEdit
            // 
            this.NazwatextEdit.Location = new System.Drawing.Point(55, 39);
            this.NazwatextEdit.Name = "NazwatextEdit";
            this.NazwatextEdit.Size = new System.Drawing.Size(371, 20);
            this.NazwatextEdit.TabIndex = 2;
            this.NazwatextEdit.ToolTip = "Dla lepszego wyszukiwania użyj znaku specjalnego % - zastępuje ciąg znaków np. za" +
                "łączniki%";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Nazwa";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButton1.Location = new System.Drawing.Point(727, 82);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(179, 26);
            this.simpleButton1.TabIndex = 48;
            this.simpleButton1.Text = "Filtr pełnotekstowy";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // ZnajdzFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 637);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ZnajdzFRM";
            this.Text = "Znajdź";
            ((System.ComponentModel.ISupportInitialize)(this.ZnajdzZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZnajdzDokumentygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgolnextraTabPage.ResumeLayout(false);
            this.WgNazwyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WgNazwygridControl)).EndInit();
            this.OrganizatorWgNazwycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZnajdzWgNazwygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PokazyjGrupowanieWgNazwycheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikicheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentycheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WgNazwyradioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

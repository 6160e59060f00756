/*
 * Handles the user actions of a correspondence list that shows either received or sent items, as
 * chosen by the typ field: opening, deleting, status changes, e-mailing, reports, archiving,
 * WorkFlow handover and bulk date edits. Most handlers read the grid's selected or focused rows,
 * cast them to KorespondencjaData or to the Otrzymana/Wyslana subtype matching typ, pass them to
 * another form or helper, and then refresh the grid. The PDF preview dock panel's side and size
 * are read from a per-operator setting on load and written back on closing, but only when they
 * changed. In selection mode, double-click and the add button hand the focused row back instead of
 * opening an editor. Most handlers route exceptions to ShowDialogInfo.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Sekretariat.Administracja;
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Słowniki;
using Sekretariat.Terminarze;
using Sekretariat.Wydruki.Korespondencja;
using Sekretariat.WorkFlow;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaListaFRM : MojaForma
    {
	/// <summary>
	/// Opens the focused row in an MDI child editor of the subtype matching typ, then marks it read
	/// through oznaczJako(true) if it was unread. With no focused row nothing happens; a row whose
	/// type does not match typ fails the cast, and that error is shown to the user.
	/// </summary>
	private void EdycjasimpleButton_Click(object sender, EventArgs e)
	{
	    try
	    {
		var row = (KorespondencjaData)ListaKorespondencjigridView.GetFocusedRow();
		if (typ == TypEwidencji.Otrzymana)
		{
		    if (row != null)
		    {
			Otrzymana k = (Otrzymana)row;
			KorespondencjaFRM korespondencjaFRM = new KorespondencjaFRM(main, typ, this, k);
			korespondencjaFRM.MdiParent = main;
			korespondencjaFRM.Show();

			if (!row.Odczytano)
			    oznaczJako(true);
		    }
		}
		if (typ == TypEwidencji.Wyslana)
		{
		    if (row != null)
		    {
			Wyslana k = (Wyslana)row;
			KorespondencjaFRM korespondencjaFRM = new KorespondencjaFRM(main, typ, this, k);
			korespondencjaFRM.MdiParent = main;
			korespondencjaFRM.Show();

			if (!row.Odczytano)
			    oznaczJako(true);
		    }
		}
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Deletes every selected row after one confirmation whose Polish wording follows the count: 1
	/// gives "zaznaczoną korespondencję", 3 gives "zaznaczonych korespondencji". Nothing happens
	/// with an empty selection or a non-Yes answer.
	/// </summary>
	private void UsunsimpleButton_Click(object sender, EventArgs e)
	{
	    try
	    {
		int[] handles = ListaKorespondencjigridView.GetSelectedRows();
		if (handles.Length == 0) return;

		if (MsgYesNo(string.Format("Czy na pewno usunąć {0} zaznaczon{1} korespondencj{2} ?",
		    handles.Length, handles.Length == 1 ? "ą" : "ych", handles.Length == 1 ? "ę" : "i")) != DialogResult.Yes)
		    return;

		// Collect rows first
		List<KorespondencjaData> rows = new List<KorespondencjaData>();
		// Handles are positions in the current view, so resolving them all before any deletion
		// keeps each one tied to the record that was selected when the user confirmed.
		foreach (int handle in handles)
		{
		    var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(handle);
		    if (row != null)
			rows.Add(row);
		}

		if (typ == TypEwidencji.Otrzymana)
		{
		    foreach (var r in rows)
                otrzymana.UsunKorespondencje(r);
		}
		if (typ == TypEwidencji.Wyslana)
		{
            foreach (var r in rows)
		        wyslana.UsunKorespondencje(r);
		}

		// RefreshDataSource reloads the rows from the bound source so the deleted items drop out,
		// and Refresh repaints the control.
		gridControl.RefreshDataSource();
		gridControl.Refresh();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Rebuilds the menu's visibility each time it opens. The three status items and the status
	/// submenu start hidden. The submenu, the e-mail confirmation and the bulk-change items are
	/// shown only for operators who handle the secretariat.
	/// </summary>
	private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
	{
	    try
	    {
		zatwierdzonaToolStripMenuItem.Visible = false;
		wprowadzonaToolStripMenuItem.Visible = false;
		wysłanaToolStripMenuItem.Visible = false;
		statusToolStripMenuItem.Visible = false;

		var row = (KorespondencjaData)ListaKorespondencjigridView.GetFocusedRow();
		if (main._login.Operator.ObslugujeSekretariat.Value)
		{
		    statusToolStripMenuItem.Visible = true;
		    wyślijPotwierdzenieToolStripMenuItem.Visible = true;
		    zmieńZaznaczoneToolStripMenuItem.Visible = true;
		}
		//tylko jedna wybrana pozycja
		if (ListaKorespondencjigridView.SelectedRowsCount == 1)
		{
		    // With exactly one row selected, only the move out of its current status is offered. A
		    // "Wprowadzona" row offers Zatwierdzona for received items or Wysłana for sent ones,
		    // and any other status offers a return to Wprowadzona.
		    if (typ == TypEwidencji.Otrzymana)
		    {
			if (row != null)
			{
			    Otrzymana k = (Otrzymana)row;
			    if (k.Status == "Wprowadzona")
			    {
				zatwierdzonaToolStripMenuItem.Visible = true;
			    }
			    else
				wprowadzonaToolStripMenuItem.Visible = true;
			}
		    }
		    if (typ == TypEwidencji.Wyslana)
		    {
			if (row != null)
			{
			    Wyslana k = (Wyslana)row;
			    if (k.Status == "Wprowadzona")
			    {
				wysłanaToolStripMenuItem.Visible = true;
			    }
			    else
				wprowadzonaToolStripMenuItem.Visible = true;
			}
		    }
		}
		else
		{
		    // With zero or several rows selected, the rows may differ in status, so both statuses
		    // for the current type are offered.
		    if (typ == TypEwidencji.Otrzymana)
		    {
			zatwierdzonaToolStripMenuItem.Visible = true;
			wprowadzonaToolStripMenuItem.Visible = true;
		    }
		    if (typ == TypEwidencji.Wyslana)
		    {
			wprowadzonaToolStripMenuItem.Visible = true;
			wysłanaToolStripMenuItem.Visible = true;
		    }
		}
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Applies "Zatwierdzona" through ZmianaStatusu to each selected row, then reloads the grid
	/// once after the loop.
	/// </summary>
	private void zatwierdzonaToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		int[] gridRows = ListaKorespondencjigridView.GetSelectedRows();
		foreach (int gridRow in gridRows)
		{
		    var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(gridRow);
		    ZmianaStatusu("Zatwierdzona", row);
		}
		gridControl.RefreshDataSource();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}
	/// <summary>
	/// Same pattern as the approve handler, returning each selected row to "Wprowadzona".
	/// </summary>
	private void wprowadzonaToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		int[] gridRows = ListaKorespondencjigridView.GetSelectedRows();
		foreach (int gridRow in gridRows)
		{
		    var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(gridRow);
		    ZmianaStatusu("Wprowadzona", row);
		}
		gridControl.RefreshDataSource();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}
	/// <summary>
	/// Same pattern, setting each selected row to "Wysłana".
	/// </summary>
	private void wysłanaToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		int[] gridRows = ListaKorespondencjigridView.GetSelectedRows();
		foreach (int gridRow in gridRows)
		{
		    var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(gridRow);
		    ZmianaStatusu("Wysłana", row);
		}
		gridControl.RefreshDataSource();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}
	/// <summary>
	/// In selection mode a double-click picks the focused row as the add button does; otherwise it
	/// opens that row for editing.
	/// </summary>
	private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
	{
	    if (TrybWyboru)
		DodajsimpleButton_Click(sender, e);
	    else
		EdycjasimpleButton_Click(sender, e);
	}


	/// <summary>
	/// After confirmation, copies the selected rows into a list and passes it to WyslijEmaile on a
	/// background thread, so the form stays responsive while mail goes out. Being a background
	/// thread, it does not keep the process alive when the application exits.
	/// </summary>
	private void wyślijPotwierdzenieToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		if (MsgYesNo("Czy na pewno wysłać korespondencję e-mailem ?") == DialogResult.Yes)
		{
		    List<KorespondencjaData> kd = new List<KorespondencjaData>();
		    int[] gridRows = ListaKorespondencjigridView.GetSelectedRows();
		    foreach (int gridRow in gridRows)
		    {
			var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(gridRow);
			kd.Add(row);
		    }

		    ParameterizedThreadStart start = new ParameterizedThreadStart(WyslijEmaile);
		    Thread thread = new Thread(start);
		    thread.IsBackground = true;
		    thread.Start(kd);
		}
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Shows the grid's auto-filter row while the checkbox is checked; the grouping checkbox below
	/// drives the group panel the same way.
	/// </summary>
	private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
	{
	    if (FiltrcheckEdit.CheckState == CheckState.Checked)
	    {
		ListaKorespondencjigridView.OptionsView.ShowAutoFilterRow = true;
	    }
	    else
	    {
		this.ListaKorespondencjigridView.OptionsView.ShowAutoFilterRow = false;
	    }
	}

	private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
	{
	    if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
	    {
		ListaKorespondencjigridView.OptionsView.ShowGroupPanel = true;
	    }
	    else
	    {
		ListaKorespondencjigridView.OptionsView.ShowGroupPanel = false;
	    }
	}

	/// <summary>
	/// Builds the journal report from the rows currently in the view, as returned by
	/// GridControlHelper.GetRows and narrowed by OfType to KorespondencjaData. The license stamp
	/// and the operator name are passed along with those rows. The sent-items report also receives
	/// typ.
	/// </summary>
	private void DziennikKorespondencjibarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    try
	    {
		if (typ == TypEwidencji.Otrzymana)
		{
		    KorespondencjaOtrzymanaReport r = new KorespondencjaOtrzymanaReport(main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(this.ListaKorespondencjigridView).OfType<KorespondencjaData>().ToList());
		    r.ShowPreview();
		}
		if (typ == TypEwidencji.Wyslana)
		{
		    KorespondencjaWyslanaReport r = new KorespondencjaWyslanaReport(main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(this.ListaKorespondencjigridView).OfType<KorespondencjaData>().ToList(), typ);
		    r.ShowPreview();
		}
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	//testowe
	private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    // Runs AddTestData on a separate thread. The handler waits first until the thread has
	    // started and then until it ends, so the UI is blocked for the whole run.
	    Thread t = new Thread(AddTestData);
	    t.Start();
	    while (!t.IsAlive); // wait
	    t.Join();
	}
	/// <summary>
	/// Creates 2750 received items, each with a numbered document number, a random contractor,
	/// department and document kind, and status "Zatwierdzona", and saves them one by one.
	/// </summary>
	private void AddTestData()
	{
	    var db = new BazaDataContext();
	    int Count = db.Kontrahencis.Count();
	    var slownikdzialy = (SlownikClass.GetSlowniki(Sekretariat.Base.Enum.Slowniki.SlownikTyp.Dzialy).ToList());
	    var slownikrodzaje = (SlownikClass.GetSlowniki(Sekretariat.Base.Enum.Slowniki.SlownikTyp.RodzajeDokumentow).ToList());
	    for (int i = 1; i <= 2750; i++)
	    {
		var row = new OtrzymanaItem(null, main._login.Operator);
		row.Korespondencja.NumerDokumentu = i.ToString() + "dokument";
		Random rand = new Random();
		int randomnumber = rand.Next(Count);
		// The contractor index is drawn below the count read once at the start from a separate
		// context, then looked up in the item's own context list.
		row.Korespondencja.Kontrahent = row.dc.Kontrahencis.ToList()[rand.Next(Count)].Id;
		row.Korespondencja.Dzial = slownikdzialy[rand.Next(slownikdzialy.Count)].Id; ;
		row.Korespondencja.Rodzaj = slownikrodzaje[rand.Next(slownikrodzaje.Count)].Id; ;
		int day = rand.Next(1, 28);

		row.Korespondencja.DataWprowadzenia = new DateTime(2016, 3, day);
		row.Korespondencja.DataDokumentu = new DateTime(2016, 3, day);
		row.Korespondencja.DataPrzesylki = new DateTime(2016, 3, day);
		row.Korespondencja.SygnaturaCzasu = new DateTime(2016, 3, day).AddDays(3);
		row.Korespondencja.Status = "Zatwierdzona";

		row.Save();
	    }

	    MsgInfo("Dodano");
	}

	/// <summary>
	/// Restores the saved PDF preview layout when the form loads.
	/// </summary>
	private void KorespondencjaListaFRM_Load(object sender, EventArgs e)
	{
	    PrzywrocPodgladPdf();
	}
	/// <summary>
	/// Uses a separate key per list type, so the received and sent lists keep their own preview
	/// layouts.
	/// </summary>
	private string KluczPodgladuPdf()
	{
	    return typ == TypEwidencji.Otrzymana
		? "KorespondencjaOtrzymanaPodgladPdf"
		: "KorespondencjaWyslanaPodgladPdf";
	}
	/// <summary>
	/// Parses the stored text "Visible;side;size". "Visible;Left;400" docks the panel left at width
	/// 400. "Visible;Top;30" is rejected because 30 is under 50. A null value, "AutoHide" or any
	/// other shape leaves the designer layout as it is. Any exception is swallowed so a bad setting
	/// cannot block opening.
	/// </summary>
	private void PrzywrocPodgladPdf()
	{
	    try
	    {
		// In selection mode podgladPdfObslugiwany stays false, so ZapiszPodgladPdf skips saving as
		// well.
		if (TrybWyboru)
		    return;

		// Set before reading, so a list with no stored value still saves its layout on close.
		podgladPdfObslugiwany = true;
		podgladPdfOdczytany = OrganizatorListy.GetUstawienieTekst(KluczPodgladuPdf(), main._login.Operator);
		if (podgladPdfOdczytany == null)
		    return;

		string[] czesci = podgladPdfOdczytany.Split(new char[] { ';' });
		if (czesci.Length != 3 || czesci[0] != "Visible")
		    return;

		DevExpress.XtraBars.Docking.DockingStyle styl;
		switch (czesci[1])
		{
		    case "Left":
			styl = DevExpress.XtraBars.Docking.DockingStyle.Left;
			break;
		    case "Right":
			styl = DevExpress.XtraBars.Docking.DockingStyle.Right;
			break;
		    case "Top":
			styl = DevExpress.XtraBars.Docking.DockingStyle.Top;
			break;
		    case "Bottom":
			styl = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			break;
		    default:
			return;
		}

		int wymiar;
		// NumberStyles.None rejects signs, spaces and separators, so "-5" or " 400" fail. Together
		// with the checks below, only 50 to 10000 is accepted.
		if (!(int.TryParse(czesci[2],
		    System.Globalization.NumberStyles.None,
		    System.Globalization.CultureInfo.InvariantCulture,
		    out wymiar) && wymiar >= 50))
		    return;
		if (wymiar > 10000)
		    return;

		PdfdockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
		// For Right, DockTo is skipped, so the panel keeps its current dock and only its width is
		// set.
		if (styl != DevExpress.XtraBars.Docking.DockingStyle.Right)
		    PdfdockPanel.DockTo(styl);

		if (styl == DevExpress.XtraBars.Docking.DockingStyle.Left || styl == DevExpress.XtraBars.Docking.DockingStyle.Right)
		    PdfdockPanel.Width = wymiar;
		else
		    PdfdockPanel.Height = wymiar;
		// This flag lets DopasujPodgladPdfDoOkna act only on a layout that was actually restored.
		podgladPdfPrzywrocony = true;
	    }
	    catch
	    {
		// Błędna wartość ustawienia nie powinna uniemożliwiać otwarcia listy
	    }
	}
	/// <summary>
	/// A one-shot idle handler: it unsubscribes itself first so it runs once, does nothing if the
	/// form was disposed in the meantime, then clamps the panel.
	/// </summary>
	private void DopasujPodgladPdfPrzyBezczynnosci(object sender, EventArgs e)
	{
	    Application.Idle -= DopasujPodgladPdfPrzyBezczynnosci;
	    if (IsDisposed)
		return;
	    DopasujPodgladPdfDoOkna();
	}
	/// <summary>
	/// Shrinks the panel so at least 200 px of the client area remain for the list. With a client
	/// width of 1000 and a panel of 900, the maximum is 800 and the panel becomes 800. If the
	/// client is under 300 px, the maximum is below 100 and nothing changes. Errors are ignored.
	/// </summary>
	private void DopasujPodgladPdfDoOkna()
	{
	    try
	    {
		if (!podgladPdfPrzywrocony || PdfdockPanel.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible)
		    return;
		DevExpress.XtraBars.Docking.DockingStyle styl = PdfdockPanel.Dock;
		if (styl == DevExpress.XtraBars.Docking.DockingStyle.Left || styl == DevExpress.XtraBars.Docking.DockingStyle.Right)
		{
		    int maksimum = ClientSize.Width - 200;
		    if (maksimum >= 100 && PdfdockPanel.Width > maksimum)
			PdfdockPanel.Width = maksimum;
		}
		else if (styl == DevExpress.XtraBars.Docking.DockingStyle.Top || styl == DevExpress.XtraBars.Docking.DockingStyle.Bottom)
		{
		    int maksimum = ClientSize.Height - 200;
		    if (maksimum >= 100 && PdfdockPanel.Height > maksimum)
			PdfdockPanel.Height = maksimum;
		}
	    }
	    catch
	    {
	    }
	}
	/// <summary>
	/// Serializes the panel: visible and docked left at 400 gives "Visible;Left;400". Any other
	/// dock, or a size outside 50 to 10000, gives "AutoHide", a value the restore code ignores.
	/// </summary>
	private string StanPodgladuPdf()
	{
	    if (PdfdockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
	    {
		DevExpress.XtraBars.Docking.DockingStyle styl = PdfdockPanel.Dock;
		int wymiar;
		if (styl == DevExpress.XtraBars.Docking.DockingStyle.Left || styl == DevExpress.XtraBars.Docking.DockingStyle.Right)
		    wymiar = PdfdockPanel.Width;
		else if (styl == DevExpress.XtraBars.Docking.DockingStyle.Top || styl == DevExpress.XtraBars.Docking.DockingStyle.Bottom)
		    wymiar = PdfdockPanel.Height;
		else
		    return "AutoHide";

		if (wymiar >= 50 && wymiar <= 10000)
		    return "Visible;" + styl.ToString() + ";" + wymiar.ToString(System.Globalization.CultureInfo.InvariantCulture);
	    }
	    return "AutoHide";
	}
	/// <summary>
	/// Saves only when restore ran for this form, and only when the value differs. A missing stored
	/// value counts as "AutoHide", so a panel that never showed writes nothing. The cached value is
	/// updated after writing, so a repeated call does not write again.
	/// </summary>
	private void ZapiszPodgladPdf()
	{
	    try
	    {
		if (!podgladPdfObslugiwany)
		    return;
		string podglad = StanPodgladuPdf();
		if (podglad == (podgladPdfOdczytany ?? "AutoHide"))
		    return;
		OrganizatorListy.SetUstawienieTekst(KluczPodgladuPdf(), main._login.Operator, podglad);
		podgladPdfOdczytany = podglad;
	    }
	    catch
	    {
		// Zamknięcie listy nie może się nie udać wyłącznie z powodu ustawienia widoku, które nie jest krytyczne.
	    }
	}
	/// <summary>
	/// Saves after the base handler has raised FormClosing, so a close that the base or any
	/// subscriber cancelled does not persist the layout.
	/// </summary>
	protected override void OnFormClosing(FormClosingEventArgs e)
	{
	    base.OnFormClosing(e);
	    if (!e.Cancel)
		ZapiszPodgladPdf();
	}

	/// <summary>
	/// Builds the mailing-book report from the rows currently in the view, whatever the value of
	/// typ.
	/// </summary>
	private void KsiążkabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    try
	    {
		KsiazkaNadawczaReport ksiazka = new KsiazkaNadawczaReport(main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(this.ListaKorespondencjigridView).OfType<KorespondencjaData>().ToList());
		ksiazka.ShowPreview();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// If an external selection callback is set, it receives the focused row as KorespondencjaData
	/// and the form closes; with no focused row the form stays open. Otherwise the focused row is
	/// assigned to korespondencja together with typ before closing.
	/// </summary>
	private void DodajsimpleButton_Click(object sender, EventArgs e)
	{
	    if (wyborZewnetrzny != null)
	    {
		KorespondencjaData k = ListaKorespondencjigridView.GetFocusedRow() as KorespondencjaData;
		if (k != null)
		{
		    wyborZewnetrzny(k);
		    this.Close();
		}
		return;
	    }

	    var row = ListaKorespondencjigridView.GetFocusedRow();
	    if (row != null)
	    {
		korespondencja.PrzypiszKorespondencje(row, typ);
		this.Close();
	    }
	}

	/// <summary>
	/// Numbered versions of the journal reports, built from the visible rows in the same way.
	/// </summary>
	private void DKNumerowanybarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    try
	    {
		if (typ == TypEwidencji.Otrzymana)
		{
		    KorespondencjaOtrzymanaNumReport r = new KorespondencjaOtrzymanaNumReport(main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(this.ListaKorespondencjigridView).OfType<KorespondencjaData>().ToList());
		    r.ShowPreview();
		}
		if (typ == TypEwidencji.Wyslana)
		{
		    KorespondencjaWyslanaNumReport r = new KorespondencjaWyslanaNumReport(main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(this.ListaKorespondencjigridView).OfType<KorespondencjaData>().ToList());
		    r.ShowPreview();
		}
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Opens the list organizer non-modally on this grid view.
	/// </summary>
	private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    OrganizatorListyFRM organizatorListyFRM = new OrganizatorListyFRM(this.ListaKorespondencjigridView, main);
	    organizatorListyFRM.StartPosition = FormStartPosition.CenterScreen;
	    organizatorListyFRM.Show();
	}

	/// <summary>
	/// The base handler runs first. F5 reloads the data through WczytajDaneAsync(true), and Ctrl+F
	/// opens the grid's find panel.
	/// </summary>
	public async override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
	{
	    base.MojaFormaList_KeyDown(sender, e);

	    if (e.KeyCode == Keys.F5)
		await WczytajDaneAsync(true);

	    if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
	    {
		ListaKorespondencjigridView.ShowFindPanel();
	    }
	}
	/// <summary>
	/// Passes only the selected rows that are not yet archived to the modal archive dialog. If none
	/// remain, an InfoException is thrown and shown through the same catch as any other error.
	/// </summary>
	private void ArchiwuzujbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    GC.Collect();
	    try
	    {
		List<KorespondencjaData> kd = new List<KorespondencjaData>();

		int[] gridRows = ListaKorespondencjigridView.GetSelectedRows();
		foreach (int gridRow in gridRows)
		{
		    var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(gridRow);
		    if (!row.Archiwum)
			kd.Add(row);
		}
		if (kd.Count == 0)
		    throw new InfoException("Brak korespondencji do archiwizacji.");
		ArchiwizujFRM ArchiwizujFRM = new ArchiwizujFRM(main, kd, typ, this);
		ArchiwizujFRM.StartPosition = FormStartPosition.CenterParent;
		ArchiwizujFRM.ShowDialog();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// The envelope layout is chosen by the clicked item's Tag text. An item without a Tag throws,
	/// and the error is shown.
	/// </summary>
	private void WydrukKopertyButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    try
	    {
		WydrukKopert(e.Item.Tag.ToString());
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Toggles the full-text find panel.
	/// </summary>
	private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
	{
	    if (ListaKorespondencjigridView.IsFindPanelVisible)
		ListaKorespondencjigridView.HideFindPanel();
	    else
		ListaKorespondencjigridView.ShowFindPanel();
	}

	/// <summary>
	/// Sends the focused item to the WorkFlow dialog in the received or sent slot, according to
	/// typ. Items already linked (PismoPowiazanie has a value) are refused with an InfoException,
	/// as is the case with no focused row.
	/// </summary>
	private void DodajDokWorkFlowbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    try
	    {
		var Korespondencja = (KorespondencjaData)ListaKorespondencjigridView.GetFocusedRow();

		if (Korespondencja != null)
		{
		    if (typ == TypEwidencji.Otrzymana)
		    {
			Otrzymana otrzymana = (Otrzymana)Korespondencja;

			if (otrzymana.PismoPowiazanie.HasValue)
			    throw new InfoException("Pismo zostało już wysłane do WorkFlow");
			DokumentWorkFlowFRM sd = new DokumentWorkFlowFRM(main, otrzymana, null);
			sd.ShowDialog();
		    }
		    if (typ == TypEwidencji.Wyslana)
		    {
			Wyslana wyslana = (Wyslana)Korespondencja;
			if (wyslana.PismoPowiazanie.HasValue)
			    throw new InfoException("Pismo zostało już wysłane do WorkFlow");
			DokumentWorkFlowFRM sd = new DokumentWorkFlowFRM(main, null, wyslana);
			sd.ShowDialog();
		    }
		}
		else
		    throw new InfoException("Nie wybrano korespondencji");
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Marks the selection as read through oznaczJako(true); the handler below uses false for
	/// unread.
	/// </summary>
	private void przeczytaneToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		oznaczJako(true);
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	private void nieprzeczytaneToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		oznaczJako(false);
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Opens the bulk-edit dialog for the shipment date of all selected rows. The two handlers
	/// below differ only in the field passed.
	/// </summary>
	private void dataPrzesyłkiToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		List<KorespondencjaData> Lista = new List<KorespondencjaData>();
		int[] gridRows = ListaKorespondencjigridView.GetSelectedRows();
		foreach (int gridRow in gridRows)
		{
		    var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(gridRow);
		    Lista.Add(row);
		}
		ZmienZaznaczoneFRM ZmienZaznaczoneFRM = new ZmienZaznaczoneFRM(Lista, Sekretariat.Base.Enum.Korespondencja.ZmienZaznaczoneTyp.DataPrzesylki, typ, this);
		ZmienZaznaczoneFRM.ShowDialog();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Same bulk edit, for the entry date.
	/// </summary>
	private void dataWprowadzeniaToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		List<KorespondencjaData> Lista = new List<KorespondencjaData>();
		int[] gridRows = ListaKorespondencjigridView.GetSelectedRows();
		foreach (int gridRow in gridRows)
		{
		    var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(gridRow);
		    Lista.Add(row);
		}
		ZmienZaznaczoneFRM ZmienZaznaczoneFRM = new ZmienZaznaczoneFRM(Lista, Sekretariat.Base.Enum.Korespondencja.ZmienZaznaczoneTyp.DataWprowadzenia, typ, this);
		ZmienZaznaczoneFRM.ShowDialog();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}

	/// <summary>
	/// Same bulk edit, for the document date.
	/// </summary>
	private void dataDokumentuToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    try
	    {
		List<KorespondencjaData> Lista = new List<KorespondencjaData>();
		int[] gridRows = ListaKorespondencjigridView.GetSelectedRows();
		foreach (int gridRow in gridRows)
		{
		    var row = (KorespondencjaData)ListaKorespondencjigridView.GetRow(gridRow);
		    Lista.Add(row);
		}
		ZmienZaznaczoneFRM ZmienZaznaczoneFRM = new ZmienZaznaczoneFRM(Lista, Sekretariat.Base.Enum.Korespondencja.ZmienZaznaczoneTyp.DataDokumentu, typ, this);
		ZmienZaznaczoneFRM.ShowDialog();
	    }
	    catch (Exception ex)
	    {
		ShowDialogInfo(ex);
	    }
	}
    }
}

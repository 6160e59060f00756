/*
 * Part of the correspondence form: it fills the letter's tasks tab, copies the editors into the
 * received (otrzymana) or sent (wyslana) record and saves it, and keeps the contractor and
 * forwarding lists in sync. It also merges the document sheet with PDF attachments into one file,
 * and drives the workflow view. Most methods branch on typ or on which of otrzymana and wyslana is
 * non-null, and read the logged-in operator from main._login. ProcessWorkflow turns the save
 * button into a workflow actions menu and highlights the current status in the diagram. NoWorkflow
 * and PrzywrocPrzyciskZapiszZamknij put back the plain save behaviour.
 */
using DevExpress.Diagram.Core.Native.Service;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraDiagram;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Korespondencja;
using Sekretariat.Delegacje;
using Sekretariat.Edoreczenia;
using Sekretariat.Słowniki;
using Sekretariat.Terminarze;
using Sekretariat.Umowy;
using Sekretariat.WorkFlow;
using Sekretariat.Wydruki.Korespondencja;
using Sekretariat.Wyposazenie;
using Sekretariat.Zadania;
using Sekretariat.Mailling;
using SMSAPI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraNavBar;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
        void WczytajZadaniaPisma()
        {
            // IdPisma() is zero or negative when there is no saved letter to list tasks for, so
            // the grid is emptied instead of queried.
            int idPisma = IdPisma();
            if (idPisma <= 0)
            {
                ZadaniaPismagridControl.DataSource = null;
                return;
            }

            try
            {
                // Tasks are queried for the current operator, filtered by register type and letter
                // id, and bound directly as the grid's data source.
                ZadaniaPismagridControl.DataSource = new ListaZadanClass(main._login.Operator).ListaDlaPisma(typ, idPisma);
            }
            catch (Exception ex)
            {
                // On any query error the grid is cleared, so no tasks from an earlier letter
                // remain visible, and the exception is shown to the user.
                ZadaniaPismagridControl.DataSource = null;
                ShowDialogInfo(ex);
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Tasks are loaded only when their tab is opened, not when the form opens.
            if (e.Page == ZadaniaxtraTabPage) WczytajZadaniaPisma();
        }

        void ZadanieZPisma_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A task window can outlive this form, so its close event may arrive after this form
            // is disposed; touching the grid then would fail.
            if (IsDisposed || Disposing) return;
            // Refreshes only if the tasks tab is showing; otherwise the next tab switch reloads it
            // anyway.
            if (xtraTabControl1.SelectedTabPage == ZadaniaxtraTabPage) WczytajZadaniaPisma();
        }

        private void OtworzZadaniesimpleButton_Click(object sender, EventArgs e)
        {
            OtworzZadaniePisma();
        }

        private void ZadaniaPismagridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // CalcHitInfo keeps double-clicks on headers or empty grid space from opening the
                // focused row's task.
                if (KorespondencjaZadaniagridView.CalcHitInfo(e.Location).InRow) OtworzZadaniePisma();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        void OtworzZadaniePisma()
        {
            // The focused grid row must be a ZadanieData; with no focused row, or another row
            // type, nothing opens.
            ZadanieData row = KorespondencjaZadaniagridView.GetFocusedRow() as ZadanieData;
            if (row == null) return;

            ZadanieFRM frm;
            try
            {
                // A failure while building the task form is shown and ends the method, so no
                // half-built window is attached or shown.
                frm = new ZadanieFRM(main, row.Id, null);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                return;
            }

            // The task opens as an MDI child of the main window and is not modal. Its FormClosed
            // handler refreshes this form's task list after edits.
            frm.MdiParent = main;
            frm.FormClosed += ZadanieZPisma_FormClosed;
            frm.Show();
        }

        public void WygladListy()
        {
            try
            {
                // Forces the grid to initialize its views before OrganizatorListy applies the
                // operator's saved layout to KorespondencjaZmianygridView.
                ZmianygridControl.ForceInitialize();
                OrganizatorListy.Organizator(KorespondencjaZmianygridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        public void Zapisz()
        {
            // The received and sent branches copy mostly the same fields. Only the received branch
            // sets SygnaturaCzasu, and only the sent branch sets Osoba. Each branch ends with its
            // own Save, so the matching record must already exist for the current typ.
            if (typ == TypEwidencji.Otrzymana)
            {
                otrzymana.Korespondencja.Status = StatuscomboBoxEdit.Text;
                otrzymana.Korespondencja.NumerDokumentu = NrDokumentutextEdit.Text;
                // DataWprowadzenia and DataDokumentu keep the full DateTime, while the optional
                // dates below are cut to midnight with .Date.
                otrzymana.Korespondencja.DataWprowadzenia = DataWprowadzeniadateEdit.DateTime;
                otrzymana.Korespondencja.Temat = TemattextEdit.Text;
                // With no document type selected, the stored Rodzaj and RodzajDokumentu are left
                // as they were rather than cleared.
                if (RodzajDokumentulookUpEdit.EditValue != null)
                {
                    otrzymana.Korespondencja.Rodzaj = Convert.ToInt32(RodzajDokumentulookUpEdit.EditValue);
                    otrzymana.RodzajDokumentu = (Sekretariat.Base.DataBase.Slowniki)RodzajDokumentulookUpEdit.GetSelectedDataRow();
                }
                otrzymana.Korespondencja.DataDokumentu = DataDokumentudateEdit.DateTime;
                // An empty date editor leaves the stored value untouched; it does not reset it to
                // null.
                if (SygnaturadateEdit.EditValue != null) otrzymana.Korespondencja.SygnaturaCzasu = SygnaturadateEdit.DateTime.Date;
                if (DataPrzesylkidateEdit.EditValue != null) otrzymana.Korespondencja.DataPrzesylki = DataPrzesylkidateEdit.DateTime.Date;
                otrzymana.Korespondencja.Wartosc = WartoscspinEdit.Value;
                otrzymana.Korespondencja.Waga = WagaspinEdit.Value;
                otrzymana.Korespondencja.KwotaPobrania = KwotaspinEdit.Value;
                otrzymana.Korespondencja.Oplata = OplataspinEdit.Value;
                otrzymana.Korespondencja.NrNadawczy = NrNadawczytextEdit.Text;
                if (RodzajPrzesylkilookUpEdit.EditValue != null) otrzymana.Korespondencja.RodzajPrzesylki = Convert.ToInt32(RodzajPrzesylkilookUpEdit.EditValue);
                otrzymana.Korespondencja.Uwagi = UwagimemoEdit.Text;
                otrzymana.Korespondencja.Spolka = SpolkacomboBoxEdit.Text;

                // Renumbering uses the spin editor's value, truncated to an int, and runs before
                // Save so the new number is saved with the record.
                if (ZmianaNumeracji) otrzymana.ZmianaNumeracji(Convert.ToInt32(NumerspinEdit.Value));
                if (SprawalookUpEdit.EditValue != null)
                {
                    Sekretariat.Base.DataBase.Slowniki rows = (Sekretariat.Base.DataBase.Slowniki)SprawalookUpEdit.GetSelectedDataRow();
                    // A case entry with an empty Nazwa clears the link to null, so the lookup can
                    // hold a blank entry that means "no case". Any other entry stores its id.
                    if (rows.Nazwa.Length != 0) otrzymana.Korespondencja.Sprawa = Convert.ToInt32(SprawalookUpEdit.EditValue);
                    else otrzymana.Korespondencja.Sprawa = null;
                }

                if (WartoscNettospinEdit.EditValue != null) otrzymana.Korespondencja.WartoscNetto = WartoscNettospinEdit.Value;
                if (WartoscBruttospinEdit.EditValue != null) otrzymana.Korespondencja.WartoscBrutto = WartoscBruttospinEdit.Value;
                if (WartoscVatspinEdit.EditValue != null) otrzymana.Korespondencja.WartoscVAT = WartoscVatspinEdit.Value;
                if (TerminPlatnoscidateEdit.EditValue != null) otrzymana.Korespondencja.TerminPlatnosci = TerminPlatnoscidateEdit.DateTime.Date;

                // Convert.ToInt32 turns a null EditValue into 0, so with nothing selected the
                // contractor becomes whichever row has Id 0, or null if there is none.
                otrzymana.Korespondencja.Kontrahenci = otrzymana.dc.Kontrahencis.Where(w => w.Id == Convert.ToInt32(KontrahentgridLookUpEdit.EditValue)).FirstOrDefault();
                // Save runs only after every field is copied, so all edits are written in one
                // call.
                otrzymana.Save();
            }

            if (typ == TypEwidencji.Wyslana)
            {
                wyslana.Korespondencja.Status = StatuscomboBoxEdit.Text;
                wyslana.Korespondencja.NumerDokumentu = NrDokumentutextEdit.Text;
                wyslana.Korespondencja.DataWprowadzenia = DataWprowadzeniadateEdit.DateTime;
                wyslana.Korespondencja.Temat = TemattextEdit.Text;
                if (RodzajDokumentulookUpEdit.EditValue != null)
                {
                    wyslana.Korespondencja.Rodzaj = Convert.ToInt32(RodzajDokumentulookUpEdit.EditValue);
                    wyslana.RodzajDokumentu = (Sekretariat.Base.DataBase.Slowniki)RodzajDokumentulookUpEdit.GetSelectedDataRow();
                }
                wyslana.Korespondencja.DataDokumentu = DataDokumentudateEdit.DateTime;
                if (DataPrzesylkidateEdit.EditValue != null) wyslana.Korespondencja.DataPrzesylki = DataPrzesylkidateEdit.DateTime.Date;
                wyslana.Korespondencja.Wartosc = WartoscspinEdit.Value;
                wyslana.Korespondencja.Waga = WagaspinEdit.Value;
                wyslana.Korespondencja.KwotaPobrania = KwotaspinEdit.Value;
                wyslana.Korespondencja.Oplata = OplataspinEdit.Value;
                wyslana.Korespondencja.NrNadawczy = NrNadawczytextEdit.Text;
                if (RodzajPrzesylkilookUpEdit.EditValue != null) wyslana.Korespondencja.RodzajPrzesylki = Convert.ToInt32(RodzajPrzesylkilookUpEdit.EditValue);
                wyslana.Korespondencja.Uwagi = UwagimemoEdit.Text;
                wyslana.Korespondencja.Spolka = SpolkacomboBoxEdit.Text;
                // Same renumbering as in the received branch; it runs before wyslana.Save.
                if (ZmianaNumeracji) wyslana.ZmianaNumeracji(Convert.ToInt32(NumerspinEdit.Value));
                if (SprawalookUpEdit.EditValue != null)
                {
                    Sekretariat.Base.DataBase.Slowniki rows = (Sekretariat.Base.DataBase.Slowniki)SprawalookUpEdit.GetSelectedDataRow();
                    // An entry with an empty Nazwa clears the case link here too.
                    if (rows.Nazwa.Length != 0) wyslana.Korespondencja.Sprawa = Convert.ToInt32(SprawalookUpEdit.EditValue);
                    else wyslana.Korespondencja.Sprawa = null;
                }
                wyslana.Korespondencja.Kontrahenci = wyslana.dc.Kontrahencis.Where(w => w.Id == Convert.ToInt32(KontrahentgridLookUpEdit.EditValue)).FirstOrDefault();
                // A blank or whitespace-only person becomes null; any other value is stored
                // trimmed, e.g. " Jan " becomes "Jan".
                wyslana.Korespondencja.Osoba = string.IsNullOrWhiteSpace(OsobacomboBoxEdit.Text) ? null : OsobacomboBoxEdit.Text.Trim();

                if (WartoscNettospinEdit.EditValue != null) wyslana.Korespondencja.WartoscNetto = WartoscNettospinEdit.Value;
                if (WartoscBruttospinEdit.EditValue != null) wyslana.Korespondencja.WartoscBrutto = WartoscBruttospinEdit.Value;
                if (WartoscVatspinEdit.EditValue != null) wyslana.Korespondencja.WartoscVAT = WartoscVatspinEdit.Value;
                if (TerminPlatnoscidateEdit.EditValue != null) wyslana.Korespondencja.TerminPlatnosci = TerminPlatnoscidateEdit.DateTime.Date;

                wyslana.Save();
            }

            // Notes are saved after the letter record, for either register type.
            notatkiControl.Zapisz();
            MemoryUsedClass.ClearMemory();
        }

        void Kontrahent(Sekretariat.Base.DataBase.Kontrahenci kon)
        {
            // Works on a copy of the binding list, so the lookup below does not depend on later
            // changes to the source.
            var spisKontrahentow = new List<Sekretariat.Base.DataBase.Kontrahenci>(kontrahenciBindingSource.List.Cast<Sekretariat.Base.DataBase.Kontrahenci>().ToList());
            // A contractor counts as already listed only if both Id and Kod match. An entry with
            // the same Id but another Kod does not match, so the new one is added.
            var s = spisKontrahentow.Where(w => w.Id == kon.Id && w.Kod == kon.Kod).FirstOrDefault();
            if (s == null) kontrahenciBindingSource.Add(kon);
            // Computed before EditValue changes, because it compares the currently selected
            // contractor with the incoming one. It is true only for a sent letter where the same
            // contractor stays selected, and then the person suggestions are reloaded explicitly.
            bool refreshOsoby = (typ == TypEwidencji.Wyslana &&
                                 WybranyKontrahentId() == kon.Id);
            KontrahentgridLookUpEdit.EditValue = kon.Id;
            if (refreshOsoby) WczytajPodpowiedziOsoby();
        }

        public void AddKontrahent(Sekretariat.Base.DataBase.Kontrahenci kontrahent)
        {
            try
            {
                // Both register types go through the same Kontrahent call. For any other typ the
                // contractor is ignored, and errors are shown rather than thrown.
                if (typ == TypEwidencji.Otrzymana)
                {
                    Kontrahent(kontrahent);
                }

                if (typ == TypEwidencji.Wyslana)
                {
                    Kontrahent(kontrahent);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        public void AddPrzekaz(object Obiekt)
        {
            // The combo's items are rebuilt from the record's own list after each addition, so the
            // combo always mirrors PrzekazanoList. The first entry is selected, or nothing (-1)
            // when the list is empty.
            if (otrzymana != null)
            {
                otrzymana.AddPrzekazano(Obiekt);
                PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
                PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(otrzymana.PrzekazanoList);
                if (otrzymana.PrzekazanoList.Count != 0) PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;
                else PrzekazanoItemcomboBoxEdit.SelectedIndex = -1;
            }
            // If both records exist, this branch runs second, and the combo ends up showing the
            // sent letter's list.
            if (wyslana != null)
            {
                wyslana.AddPrzekazano(Obiekt);
                PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
                PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(wyslana.PrzekazanoList);
                if (wyslana.PrzekazanoList.Count != 0) PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;
                else PrzekazanoItemcomboBoxEdit.SelectedIndex = -1;
            }
            // The forwarding panel is refreshed in every case, even when neither record exists.
            przekazanoControl.Odswiez();
        }

        IList<string> DrukujMetrykeZPdf()
        {
            // temp collects the PDF paths to merge, in order: PDF attachments first, then the
            // document sheet last.
            List<string> temp = new List<string>();
            IList<string> pominiete;

            string TmpParentDirectory = null;
            try
            {
                // Only received letters get a sheet and attachments. For any other typ, temp stays
                // empty, MergePdfToFile returns null and nothing opens.
                if (typ == TypEwidencji.Otrzymana)
                {
                    /* Create temporary directory */
                    TmpParentDirectory = Path.Combine(Path.GetTempPath(), "Sekretariat_scal_" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(TmpParentDirectory);

                    // The sheet is built from the letter reloaded by id for the current operator,
                    // not from the unsaved editor values.
                    MetrykaDokumentuOtrzymanaReport metryka = new MetrykaDokumentuOtrzymanaReport(KorespondencjaOtrzymanaClass.GetKorespondencjaById(otrzymana.Korespondencja.Id, main._login.Operator));
                    string metrykaPath = NazwyPlikow.NowaSciezka(TmpParentDirectory, "Metryka dokumentu.pdf");
                    metryka.ExportToPdf(metrykaPath);

                    foreach (ZalacznikiOtrzymane row in otrzymana.ZalacznikiLista)
                    {
                        // A name that contains ".pdf" anywhere, or ends with ".pdf" in any letter
                        // case, counts as a PDF; other attachments are skipped.
                        if (row.Nazwa != null && (row.Nazwa.Contains(".pdf") || row.Nazwa.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase)))
                        {
                            string sciezka;
                            // Attachment bytes held in the record are written into the temporary
                            // folder. Without bytes, Nazwa itself is used as the file path.
                            if (row.Zalacznik != null)
                            {
                                sciezka = NazwyPlikow.NowaSciezka(TmpParentDirectory, row.Nazwa);
                                File.WriteAllBytes(sciezka, row.Zalacznik);
                            }
                            else sciezka = row.Nazwa; // fallback: plik przechowywany na dysku
                            temp.Add(sciezka);
                        }
                    }
                    temp.Add(metrykaPath);
                }

                // The merged file is written to the system temp folder, not to TmpParentDirectory.
                // It is opened with the file's default viewer and survives the cleanup below.
                string pdfPath = MergePdfToFile(temp, out pominiete);
                if (pdfPath != null) Process.Start(pdfPath);
            }
            finally
            {
                // The temporary folder is removed even if the sheet export or the merge throws.
                UsunFolderTymczasowy(TmpParentDirectory);
            }
            // pominiete is definitely assigned at this point, because every path that reaches the
            // return has called MergePdfToFile, which always sets its out parameter.
            return pominiete;
        }

        /// <summary>Usunięcie folderu tymczasowego bez wywracania widoku (najlepsze starania).</summary>
        static void UsunFolderTymczasowy(string folder)
        {
            // null means no folder was created, as on the sent-letter path. Only IO and access
            // errors while deleting are swallowed; any other exception still propagates.
            if (folder == null) return;
            try
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public string MergePdfToFile(List<string> files)
        {
            IList<string> pominiete;
            // Convenience overload for callers that do not need the list of skipped files.
            return MergePdfToFile(files, out pominiete);
        }

        public string MergePdfToFile(List<string> files, out IList<string> pominiete)
        {
            // The out list is set before the empty check, so callers get an empty list, never
            // null, together with a null path.
            pominiete = new List<string>();
            if (files.Count == 0) return null;

            string folder = Path.GetTempPath();
            // Dots replace colons in the time because Windows file names cannot contain colons.
            // The invariant culture keeps the digits and separators the same on every machine.
            string sciezka = NazwyPlikow.NowaSciezka(folder, "Korespondencja " + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss", System.Globalization.CultureInfo.InvariantCulture) + ".pdf");
            // Whatever ScalPdf returns is passed back as the skipped-file list, and the output
            // path is returned even if some inputs were skipped.
            pominiete = PdfNarzedzia.ScalPdf(files, sciezka);
            return sciezka;
        }

        /// <summary>Operator ma prawo edytować pismo, gdy obsługuje sekretariat albo jest przypisany
        /// do pisma.</summary>
        bool MozeEdytowac()
        {
            // Operators who serve the secretariat may always edit, without checking any
            // forwarding.
            if (main._login.Operator.ObslugujeSekretariat == true) return true;

            Przekazano czyOperatorGrupa = null;
            if (otrzymana != null)
            {
                // Otherwise the operator needs a forwarding entry aimed at their department
                // (Grupa) or at them personally (Operator).
                czyOperatorGrupa = otrzymana.PrzekazanoList
                    .Where(w => (w.Grupa == main._login.Operator.Dzial || w.Operator == main._login.Operator.ID))
                    .FirstOrDefault();
            }

            if (wyslana != null)
            {
                // When both records exist, this lookup replaces the received letter's result, so
                // only the sent letter's forwarding decides.
                czyOperatorGrupa = wyslana.PrzekazanoList
                    .Where(w => (w.Grupa == main._login.Operator.Dzial || w.Operator == main._login.Operator.ID))
                    .FirstOrDefault();
            }

            if (czyOperatorGrupa != null) return true;

            return false;
        }

        private void ProcessWorkflow(Sekretariat.Base.DataBase.Slowniki slownik)
        {
            if (otrzymana != null)
            {
                // Locking applies only to saved letters (Id != 0) whose type is marked as
                // workflow. New letters stay editable, so their type can still be chosen.
                if (otrzymana.Korespondencja.Id != 0 && otrzymana.Korespondencja.SlownikRodzaj.IsWorkflow == true)
                {
                    if (!MozeEdytowac())
                    {
                        ReadOnlyControls();
                        ZapiszZamknijdropDownButton.Enabled = false;
                        ZapiszbarButtonItem.Enabled = false;
                    }
                }
            }

            if (wyslana != null)
            {
                if (wyslana.Korespondencja.Id != 0 && wyslana.Korespondencja.SlownikRodzaj.IsWorkflow == true)
                {
                    if (!MozeEdytowac())
                    {
                        ReadOnlyControls();
                        ZapiszZamknijdropDownButton.Enabled = false;
                        ZapiszbarButtonItem.Enabled = false;
                    }
                }
            }

            // The links are copied to a list first, because removing from ItemLinks while looping
            // over it would change the collection being enumerated.
            List<BarItemLink> listabarlinkow = new List<BarItemLink>(popupMenu1.ItemLinks);
            foreach (BarItemLink row in listabarlinkow)
            {
                popupMenu1.ItemLinks.Remove(row);
            }

            // The save button is reset before the workflow is read, so an early return below
            // leaves the ordinary save behaviour in place.
            PrzywrocPrzyciskZapiszZamknij();

            // A fresh workflow object is created on each call, so a definition loaded for an
            // earlier document type is discarded.
            workFlow = new KorespondencjaWorkflowClass();
            workFlow.WczytajDefinicje(slownik);

            WorkFlowxtraTabPage.PageVisible = true;

            /* Załadowanie pliku do diagramu */
            XDocument doc = new XDocument(workFlow.DefinicjaWorkflow);
            // The definition is saved as indented XML without a declaration into memory. The
            // stream is rewound to 0 because LoadDocument reads from the current position.
            MemoryStream memoryToSave = new MemoryStream();
            XmlWriterSettings settingsToSave = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true };
            XmlWriter writerToSave = XmlWriter.Create(memoryToSave, settingsToSave);
            doc.Save(writerToSave);
            writerToSave.Close();
            memoryToSave.Seek(0, SeekOrigin.Begin);
            WorkFlowdiagramControl.LoadDocument(memoryToSave);
            WorkFlowdiagramControl.OptionsProtection.IsReadOnly = true;

            // Every shape whose text equals the current status is painted orange. Each item is
            // tested as DiagramShape and as DiagramShapeEx, and both checks set the same colour.
            foreach (DiagramItem row in WorkFlowdiagramControl.Items)
            {
                DiagramShape c = row as DiagramShape;
                if (c != null)
                {
                    if (c.Content == StatuscomboBoxEdit.Text)
                    {
                        row.Appearance.BackColor = Color.Orange;
                    }
                }

                DiagramShapeEx e = row as DiagramShapeEx;
                if (e != null)
                {
                    if (e.Content == StatuscomboBoxEdit.Text)
                    {
                        row.Appearance.BackColor = Color.Orange;
                    }
                }
            }

            // "Zatwierdzona" is treated as the end state: status and forwarding are locked and no
            // action items are added to the menu.
            if (StatuscomboBoxEdit.Text == "Zatwierdzona")
            {
                StatuscomboBoxEdit.ReadOnly = true;
                PrzekazanoItemcomboBoxEdit.ReadOnly = true;
                PrzekazanobuttonEdit.Visible = false;
                UstawPrzekazanoReadOnly(true);
            }
            else
            {
                // GetAkcje returns the workflow elements for the current status; each becomes one
                // menu item below.
                List<XElement> akcje = workFlow.GetAkcje(StatuscomboBoxEdit.Text);

                if (akcje.Count == 0)
                {
                    // With no actions for the status, the user is told so and the method stops.
                    // The status combo stays editable, and the save button keeps the handler
                    // restored above.
                    MsgInfo(string.Format("Nie odnaleziono akcji dla statusu {0} w WorkFlow.", StatuscomboBoxEdit.Text));
                    return;
                }

                StatuscomboBoxEdit.ReadOnly = true;
                PrzekazanobuttonEdit.Visible = false;
                UstawPrzekazanoReadOnly(true);

                // The save handler is detached and the button becomes a split button, so the
                // actions menu stands in for plain save until PrzywrocPrzyciskZapiszZamknij runs
                // again.
                ZapiszZamknijdropDownButton.Click -= ZapiszsimpleButton_Click;
                ZapiszZamknijdropDownButton.DropDownArrowStyle = DropDownArrowStyle.SplitButton;
                ZapiszZamknijdropDownButton.Text = "Akcje WorkFlow";

                // On a saved letter the document type is locked, since changing it would change
                // which workflow applies.
                if (otrzymana != null && otrzymana.Korespondencja.Id != 0) RodzajDokumentulookUpEdit.ReadOnly = true;
                if (wyslana != null && wyslana.Korespondencja.Id != 0) RodzajDokumentulookUpEdit.ReadOnly = true;

                foreach (XElement row in akcje)
                {
                    // A connector without a "Content" attribute has no action name and is
                    // skipped. The caption doubles as the item name, which Item_ItemClick can use
                    // to identify the action.
                    if (row.Attribute("Content") == null) continue;
                    BarButtonItem item = new BarButtonItem();
                    item.Caption = row.Attribute("Content").Value;
                    item.Name = row.Attribute("Content").Value;
                    item.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow1right";
                    item.ItemClick += new ItemClickEventHandler(Item_ItemClick);
                    popupMenu1.ItemLinks.Add(item);
                }
            }
        }

        private void NoWorkflow()
        {
            // The menu is rebuilt to hold only the plain save item, whatever ProcessWorkflow added
            // before.
            PrzywrocPrzyciskZapiszZamknij();
            popupMenu1.ItemLinks.Clear();
            popupMenu1.ItemLinks.Add(ZapiszbarButtonItem);

            // The controls are unlocked only if the workflow tab was showing. When there was no
            // workflow view, read-only states set elsewhere are left as they are.
            if (WorkFlowxtraTabPage.PageVisible)
            {
                WorkFlowxtraTabPage.PageVisible = false;
                StatuscomboBoxEdit.ReadOnly = false;
                PrzekazanobuttonEdit.Visible = true;
                UstawPrzekazanoReadOnly(false);
            }
        }

        private void PrzywrocPrzyciskZapiszZamknij()
        {
            // Removing the handler before adding it leaves exactly one subscription, whether or
            // not it was attached. Removing a handler that is not attached does nothing.
            ZapiszZamknijdropDownButton.Click -= ZapiszsimpleButton_Click;
            ZapiszZamknijdropDownButton.Click += ZapiszsimpleButton_Click;
            ZapiszZamknijdropDownButton.DropDownArrowStyle = DropDownArrowStyle.Hide;
            ZapiszZamknijdropDownButton.Text = "Zapisz zamknij";
        }

        public void WyczyscPrzekazano()
        {
            // Each existing record clears its own forwarding list, and the panel is refreshed in
            // every case.
            if (otrzymana != null)
            {
                otrzymana.UsunWszystkoPrzekazano();
            }

            if (wyslana != null)
            {
                wyslana.UsunWszystkoPrzekazano();
            }

            przekazanoControl.Odswiez();
        }

        public void WyslijMailWorkflow()
        {
            if (otrzymana != null)
            {
                // Mail goes out only when the record's configuration enables it, and each record
                // is checked on its own.
                if (otrzymana.Konfiguracja.WysylanieKorespondencji == WysylanieKorespondencji.TAK)
                {
                    // Each mail runs on its own background thread, so the form does not wait for
                    // sending, and the thread does not keep the process alive after the
                    // application exits.
                    Thread t = new Thread(otrzymana.WyslijEmail);
                    t.IsBackground = true;
                    t.Start();
                }
            }

            if (wyslana != null)
            {
                if (wyslana.Konfiguracja.WysylanieKorespondencji == WysylanieKorespondencji.TAK)
                {
                    Thread t = new Thread(wyslana.WyslijEmail);
                    t.IsBackground = true;
                    t.Start();
                }
            }
        }
    }
}

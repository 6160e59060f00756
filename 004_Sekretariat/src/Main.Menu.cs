/*
 * Ribbon menu handlers for the main MDI window: each button click builds the matching form and
 * hands it to OpenForm together with a TypFormy value, and any exception in these click handlers
 * goes to ShowDialogInfo. Most dictionary screens reuse one SlownikiFRM type, chosen by a
 * SlownikTyp value and a flag. Other handlers save look-and-feel choices to application settings,
 * log out and start the login form on a new STA thread, and select the first page of a merged
 * child ribbon. Tab icons of tabbed MDI children follow their titles along the path PageAdded,
 * then the child's TextChanged, both ending in UstawIkoneZakladki.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.Enum;
using Sekretariat.Delegacje;
using Sekretariat.Logowanie;
using Sekretariat.Skaner;
using Sekretariat.Słowniki;
using Sekretariat.Terminarze;
using Sekretariat.Wyposazenie;
using Sekretariat.Wyjscie;
using Sekretariat.Wydruki;
using Sekretariat.WorkFlow;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;
using Sekretariat.Base.Enum.WorkFlow;
using Sekretariat.Administracja;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Korespondencja;
using Sekretariat.Mailling;
using Sekretariat.Umowy;
using Sekretariat.ISO;
using Sekretariat.SMS;
using Sekretariat.Start;
using Sekretariat.Zadania;
using SkinHelper = DevExpress.XtraBars.Helpers.SkinHelper;

namespace Sekretariat
{
    public partial class Main : MojaForma
    {
        #region Menu
        /// <summary>
        /// Opens the transport list. Like nearly every handler below, it builds a new form instance
        /// on each click and leaves showing and placing it to OpenForm with TypFormy.lista.
        /// </summary>
        private void SrodekTransportubarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Catching here keeps a failure in the form constructor or in OpenForm from escaping
            // the ribbon event; the user sees it through ShowDialogInfo instead.
            try
            {
                SrodkiTransportuFRM f = new SrodkiTransportuFRM();

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void KrajbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // This form takes no owner argument, unlike the forms that receive this Main
                // instance in their constructor.
                KrajeFRM f = new KrajeFRM();

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ListaDelegacjibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The Main instance is passed in, so the list form gets a reference back to the
                // main window.
                ListaDelegacjiFRM f = new ListaDelegacjiFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void SkanowaniebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Serial scanning is opened through the same list path as the plain lists, with
                // TypFormy.lista.
                SkanowanieSeryjneFRM f = new SkanowanieSeryjneFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ListaWybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ListaWyjscFRM f = new ListaWyjscFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ListaMaillbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ListaMaillingFRM f = new ListaMaillingFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ArchiwumbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The archive form is built with a reference to this window, like the other module
                // lists.
                ArchiwumPFRM f = new ArchiwumPFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void TeczkibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TeczkiFRM f = new TeczkiFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ZnajdzbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The search window is opened as a list form, not as a modal dialog.
                ZnajdzFRM f = new ZnajdzFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void OprogramiebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The About form does not go through OpenForm.
                InfoFRM f = new InfoFRM();

                // ShowDialog shows it modally, so this handler returns only after the user closes
                // it.
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ListaSprawbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SprawyFRM f = new SprawyFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Synchronisation uses TypFormy.pozostale rather than lista, so OpenForm receives
                // a different form kind for it.
                SynchronizacjaFRM f = new SynchronizacjaFRM(this);

                this.OpenForm(f, TypFormy.pozostale);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Domain synchronisation is built without an owner reference but is still passed
                // as TypFormy.pozostale.
                SynchronizacjaDomenaFRM f = new SynchronizacjaDomenaFRM();

                this.OpenForm(f, TypFormy.pozostale);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void RodzajeTerminarzybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Calendar kinds are a dictionary form of their own, not one of the SlownikiFRM
                // variants.
                RodzajeTerminarzyFRM f = new RodzajeTerminarzyFRM();

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void DefinicjeTerminarzybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TerminarzeListaFRM f = new TerminarzeListaFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void TerminarzebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TerminarzeFRM f = new TerminarzeFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Calendar analysis is also opened as a list form, with the Main instance as its
                // owner argument.
                AnalizaTerminarzyFRM f = new AnalizaTerminarzyFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void DiagramybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Process diagrams are reached through the process list form.
                ListaProcesowFRM f = new ListaProcesowFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void RodzajeDokumntówbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The ISO document kinds form takes no constructor arguments.
                RodzajeDokumentowISOFRM f = new RodzajeDokumentowISOFRM();

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void DokumentyISObarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ListaDokumentowISOFRM f = new ListaDokumentowISOFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void KsiegaJakoscibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                KsiegaJakosciFRM f = new KsiegaJakosciFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Logging out works in a fixed order: child windows first, then the session, then this
        /// window, and only after that a new thread for the login form.
        /// </summary>
        private void WylogujbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Every open MDI child is closed before the session ends, so no child is still
                // open when CloseSession runs.
                foreach (Form child in this.MdiChildren)
                    child.Close();

                // The session is closed only when one exists; with sesja null this step is skipped
                // and logout carries on.
                if (sesja != null)
                    sesja.CloseSession();

                // Closing the main window comes before the login thread starts, so a new login
                // screen does not appear next to this window.
                this.Close();

                // OpenLoginForm runs on its own thread rather than on the UI thread of the window
                // being closed.
                Thread t = new Thread(new ThreadStart(OpenLoginForm));
                // Windows Forms UI code needs a single-threaded apartment, and SetApartmentState
                // must be called before Start because it throws once the thread is running.
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The SMS list form is created with the Main instance and opened as a list.
                ListaSMS f = new ListaSMS(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void WyslijSMSbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Sending an SMS is the one handler here that passes TypFormy.nowa to OpenForm.
                WysliSMSFRM f = new WysliSMSFRM(this);

                this.OpenForm(f, TypFormy.nowa);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void BackupBazDanychbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The backup form is opened with TypFormy.pozostale, like the other maintenance
                // tools.
                BackupFRM f = new BackupFRM(this);

                this.OpenForm(f, TypFormy.pozostale);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void RodzajeUmowbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RodzajeUmowFRM f = new RodzajeUmowFRM();

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ListaUmowbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ListaUmowFRM f = new ListaUmowFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void DefinicjeDokumentowbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Workflow document definitions receive this window; the additional statuses and
                // document groups below do not.
                DefinicjeDokumentowFRM f = new DefinicjeDokumentowFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void DokumentyWorkflowbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ListaDokumentowFRM f = new ListaDokumentowFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void DodatkoweStatusybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DodatkoweStatusyFRM f = new DodatkoweStatusyFRM();

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void GrupyDokumentówbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GrupyDokumentowFRM f = new GrupyDokumentowFRM();

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// A skin chosen in the gallery is only written to user settings here; this handler makes
        /// no SetStyle call.
        /// </summary>
        private void SkinnGalleryBarItem_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            try
            {
                // save setting
                Sekretariat.Properties.Settings.Default.Skin = Convert.ToString(e.Item.Tag);
                // The compact flag is read from the clicked gallery item through the DevExpress
                // SkinHelper alias, so the saved value belongs to that same item.
                Sekretariat.Properties.Settings.Default.SkinCompact = SkinHelper.IsForceCompactUISkinByGalleryItem(e.Item);
                // save style
                Properties.Settings.Default.Style = "Skin";
                // do save
                Sekretariat.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Style buttons share this handler and are told apart only by their caption text.
        /// </summary>
        private void StylebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The style is applied before anything is saved, so if SetStyle throws, the
                // caption never reaches the settings.
                SetStyle(e.Item.Caption);

                // The caption string is stored unchanged as Style, so a later read of the setting
                // gets the same text that SetStyle received.
                Properties.Settings.Default.Style = e.Item.Caption;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void OkresWypowiedzeniabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Each dictionary button builds a SlownikiFRM with its own SlownikTyp; notice
                // period passes false as the second argument.
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.OkresWypowiedzenia, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void MPKbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.MPK, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void RejonybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.Rejon, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void MiastabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.Miasta, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ZasobybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ListaZasobowFRM f = new ListaZasobowFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void GrupybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Equipment groups, statuses and types share SlownikiFRM too; of these, only types
                // passes true.
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.WyposazenieGrupy, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void StatusybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.WyposazenieStatusy, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void TypybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Equipment types are the only SlownikiFRM call in this file with the second
                // argument set to true.
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.WyposazenieTypy, true);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ZasobyPracownicybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The type is qualified with the Wyposazenie namespace to pick that module's
                // PracownicyFRM.
                Wyposazenie.PracownicyFRM f = new Wyposazenie.PracownicyFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Print editing is shared: the menu item's Tag names what EdycjaWydruku opens, so one
        /// method serves several buttons.
        /// </summary>
        private void EdycjaWydrukubarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is set before the call and reset both after it and in the catch,
                // so a failed edit does not leave the cursor stuck.
                this.Cursor = Cursors.WaitCursor;

                EdycjaWydruku(e.Item.Tag.ToString());

                this.Cursor = Cursors.Default;
            }
            catch (Exception f)
            {
                this.Cursor = Cursors.Default;
                ShowDialogInfo(f);
            }
        }
        /// <summary>
        /// When a child form's ribbon is merged into the main ribbon, the merged child's first page
        /// becomes the selected page.
        /// </summary>
        private void MainMenuribbonControl_Merge(object sender, RibbonMergeEventArgs e)
        {
            // A merged child with zero pages leaves the current selection unchanged, which also
            // keeps Pages[0] from being read on an empty collection.
            if (e.MergedChild.Pages.Count != 0)
                MainMenuribbonControl.SelectedPage = e.MergedChild.Pages[0];
        }
        private void SpolkabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.Spolki, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ZmianaStatusubarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ZmianaStatusuFRM f = new ZmianaStatusuFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void TematbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.TematDokumentu, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void HistoriaLogowaniabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                HistoriaSesjeFRM f = new HistoriaSesjeFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ArchiwizujFolderyFRM f = new ArchiwizujFolderyFRM(this);

                this.OpenForm(f, TypFormy.pozostale);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ZmianaHaslabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The employee form is opened for login.Operator.ID, the operator who is logged
                // in, with null as the second argument and true as the last.
                PracownikFRM f = new PracownikFRM(this, null, login.Operator.ID, true);

                this.OpenForm(f, TypFormy.pozostale);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void PodgladTablicabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PodgladTablicFRM f = new PodgladTablicFRM();

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Received document metadata uses the same Tag-driven EdycjaWydruku path and cursor
        /// handling as print editing.
        /// </summary>
        private void MetrykaDokumentuOtrzymanegobarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                EdycjaWydruku(e.Item.Tag.ToString());

                this.Cursor = Cursors.Default;
            }
            catch (Exception f)
            {
                this.Cursor = Cursors.Default;
                ShowDialogInfo(f);
            }
        }
        /// <summary>
        /// Runs for every page added to the tabbed MDI manager and sets that page's icon from its
        /// child's current title.
        /// </summary>
        private void xtraTabbedMdiManager1_PageAdded(object sender, MdiTabPageEventArgs e)
        {
            try
            {
                // A page without a child form has no title to check, so the handler stops.
                if (e.Page == null || e.Page.MdiChild == null)
                    return;

                // Unsubscribing before subscribing keeps at most one copy of the handler on the
                // child from this path, even if the same form raises PageAdded more than once.
                e.Page.MdiChild.TextChanged -= MdiChild_TextChangedZakladka;
                e.Page.MdiChild.TextChanged += MdiChild_TextChangedZakladka;

                // The icon is set right away, so a page whose title already matches gets its icon
                // without waiting for a text change.
                UstawIkoneZakladki(e.Page);
            }
            catch (Exception ex)
            {
                // Icon errors go only to debug output; no dialog is shown.
                Debug.WriteLine("Ikona zakładki: " + ex);
            }
        }
        /// <summary>
        /// Called when an MDI child's title changes, so the tab icon follows titles set after the
        /// page was added.
        /// </summary>
        private void MdiChild_TextChangedZakladka(object sender, EventArgs e)
        {
            try
            {
                // Only a Form sender can be looked up in the tab manager; other senders are
                // ignored.
                if (!(sender is Form form))
                    return;

                // The manager's indexer maps the form to its tab page; a form with no tab gives
                // null, and no icon is set.
                var page = xtraTabbedMdiManager1.Pages[form];

                if (page != null)
                    UstawIkoneZakladki(page);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Ikona zakładki: " + ex);
            }
        }
        /// <summary>
        /// Shows an add icon on a tab whose child title is in TytulyNowegoObiektu and removes it
        /// otherwise. A null title is checked as an empty string.
        /// </summary>
        private static void UstawIkoneZakladki(XtraMdiTabPage page)
        {
            bool czyNowyObiekt = TytulyNowegoObiektu.Contains(page.MdiChild.Text ?? string.Empty);

            // When the wanted state already matches HasImageUriImage, nothing is written. For
            // example, a page with the icon whose title changes to another listed title keeps its
            // icon untouched.
            if (czyNowyObiekt == page.ImageOptions.HasImageUriImage)
                return;

            if (czyNowyObiekt)
            {
                // The SVG size is set with the URI, so the add icon is drawn at 16 by 16 pixels.
                page.ImageOptions.SvgImageSize = new Size(16, 16);
                // Assigning this image URI makes the page report HasImageUriImage as true, which
                // the check above relies on for later title changes.
                page.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            }
            else page.ImageOptions.ImageUri.Uri = string.Empty;
        }
        /// <summary>
        /// The inbox form is opened with the Main instance as its owner argument.
        /// </summary>
        private void SkrzynkaOdbiorczabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SkrzynkaOdbiorczaFRM f = new SkrzynkaOdbiorczaFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                // The catch resets the cursor to the default before showing the error.
                this.Cursor = Cursors.Default;
                ShowDialogInfo(ex);
            }
        }
        private void StatusyDelegacjibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.StatusyDelegacji, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowDialogInfo(ex);
            }
        }
        private void PulpitbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The desktop form is created and opened as a list form like the module lists.
                PulpitFRM f = new PulpitFRM(this);
                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ListaZadanbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ZadaniaListaFRM f = new ZadaniaListaFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void KalendarzZadanbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ZadaniaKalendarzFRM f = new ZadaniaKalendarzFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void KategorieZadanbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Task categories and task priorities are two more SlownikiFRM variants, each with
                // false as the second argument.
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.KategoriaZadania, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowDialogInfo(ex);
            }
        }
        private void PriorytetyZadanbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SlownikiFRM f = new SlownikiFRM(SlownikTyp.PriorytetZadania, false);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowDialogInfo(ex);
            }
        }
        private void ListaAneksowbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ListaAneksowFRM f = new ListaAneksowFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void ListaRachunkowbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ListaRachunkowFRM f = new ListaRachunkowFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void SkrzynakEdoreczeniabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The e-delivery inbox is a different type from the one used by the inbox button
                // above; the Edoreczenia qualifier selects it.
                Edoreczenia.SkrzynkaOdbiorczaFRM f = new Edoreczenia.SkrzynkaOdbiorczaFRM(this);

                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion

        /// <summary>
        /// Standard form disposal: the components container is disposed only on explicit disposal
        /// and only when it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class always runs its own disposal, whether disposing is true or false.
            base.Dispose(disposing);
        }
    }
}

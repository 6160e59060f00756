/*
 * These members make Main an MDI parent window and route menu clicks to child windows. Dictionary,
 * administration and correspondence handlers each build a new form and pass it to OpenForm.
 * OpenForm reuses an open child whose caption matches. Otherwise it sets a tab icon from TypFormy
 * and shows the new form under this window. EdycjaWydruku maps a report name to a report object
 * built over an empty data list and shows it in a DesignerFRM child without going through
 * OpenForm, so its windows are never reused. The rest set the look and feel through the skin
 * gallery and the style switch, or start the login form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Base;
using Sekretariat.Base.Enum;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Wydruki;
using Sekretariat.Wydruki.Korespondencja;
using Sekretariat.Wydruki.Korespondencja.Koperty;
using Sekretariat.Wydruki.Delegacje;
using Sekretariat.Wydruki.Wyjscie;
using Sekretariat.Wydruki.Umowy;
using Sekretariat.Wydruki.WorkFlow;
using Sekretariat.Wydruki.Wyposazenie;
using Sekretariat.WorkFlow;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using Sekretariat.Base.DataBase;
using DevExpress.UserSkins;
using DevExpress.XtraBars.Helpers;
using Sekretariat.Logowanie;
using DesignerFRM = Sekretariat.Wydruki.DesignerFRM;
namespace Sekretariat
{
    public partial class Main : Sekretariat.MojaForma
    {
        #region Drukowanie

        #region Wydruki Korespondencja

        /// <summary>
        /// Takes a report class name and opens that report, with no records, in a new DesignerFRM
        /// window parented to this form. Matching is exact and case-sensitive. Any other name,
        /// including null, falls to default and throws InfoException. Nothing checks for an open
        /// designer of the same report, so calling this twice with one name opens two windows.
        /// </summary>
        private void EdycjaWydruku(string wydruk)
        {
            //gdy wydruk z opcją edycji (np /DefaultBoundDataSource)
            switch (wydruk)
            {
                case "KorespondencjaOtrzymanaReport":
                    // Reports with a header get licencja.Pieczatka and the text of
                    // login.Operator.ToString() besides the data list. The list is new and empty,
                    // so the report is built with no rows.
                    var korespondencjaOtrzymanaReport = new KorespondencjaOtrzymanaReport(licencja.Pieczatka, login.Operator.ToString(), new List<KorespondencjaData>());
                    var designerKorespondencjaOtrzymanaReport = new DesignerFRM(korespondencjaOtrzymanaReport);
                    // MdiParent is set before Show so the designer opens as a child of this window
                    // and not as a separate top-level window.
                    designerKorespondencjaOtrzymanaReport.MdiParent = this;
                    designerKorespondencjaOtrzymanaReport.Show();
                    break;
                case "KorespondencjaOtrzymanaNumReport":
                    // The numbered and plain received and sent variants differ only in the report
                    // class they build. They share the stamp, operator and empty-list arguments.
                    var korespondencjaOtrzymanaNumReport = new KorespondencjaOtrzymanaNumReport(licencja.Pieczatka, login.Operator.ToString(), new List<KorespondencjaData>());
                    var designerKorespondencjaOtrzymanaNumReport = new DesignerFRM(korespondencjaOtrzymanaNumReport);
                    designerKorespondencjaOtrzymanaNumReport.MdiParent = this;
                    designerKorespondencjaOtrzymanaNumReport.Show();
                    break;
                case "KorespondencjaWyslanaNumReport":
                    var korespondencjaWyslanaNumReport = new KorespondencjaWyslanaNumReport(licencja.Pieczatka, login.Operator.ToString(), new List<KorespondencjaData>());
                    var designerKorespondencjaWyslanaNumReport = new DesignerFRM(korespondencjaWyslanaNumReport);
                    designerKorespondencjaWyslanaNumReport.MdiParent = this;
                    designerKorespondencjaWyslanaNumReport.Show();
                    break;
                case "KorespondencjaWyslanaReport":
                    // The sent-mail report also needs the register type. Here it is always
                    // Wyslana, matching the report kind.
                    var korespondencjaWyslanaReport = new KorespondencjaWyslanaReport(licencja.Pieczatka, login.Operator.ToString(), new List<KorespondencjaData>(), Base.Enum.Administracja.TypEwidencji.Wyslana);
                    var designerKorespondencjaWyslanaReport = new DesignerFRM(korespondencjaWyslanaReport);
                    designerKorespondencjaWyslanaReport.MdiParent = this;
                    designerKorespondencjaWyslanaReport.Show();
                    break;
                case "KsiazkaNadawczaReport":
                    // KsiazkaNadawczaReport takes the same arguments as the correspondence reports
                    // above, with KorespondencjaData rows.
                    var ksiazkaNadawczaReport = new KsiazkaNadawczaReport(licencja.Pieczatka, login.Operator.ToString(), new List<KorespondencjaData>());
                    var designerKsiazkaNadawczaReport = new DesignerFRM(ksiazkaNadawczaReport);
                    designerKsiazkaNadawczaReport.MdiParent = this;
                    designerKsiazkaNadawczaReport.Show();
                    break;
                case "MetrykaDokumentuOtrzymanego":
                    var korespondencjeDoWydruku = new List<KorespondencjaData>();
                    // Unlike the other cases, this list is not empty: it holds one
                    // KorespondencjaData with Id 0. MetrykaDokumentuOtrzymanaReport also takes no
                    // stamp or operator argument.
                    korespondencjeDoWydruku.Add(new KorespondencjaData { Id = 0 });
                    var metrykaDokumentuOtrzymanegoReport = new MetrykaDokumentuOtrzymanaReport(korespondencjeDoWydruku);
                    var designerMetrykaDokumentuOtrzymanegoReport = new DesignerFRM(metrykaDokumentuOtrzymanegoReport);
                    designerMetrykaDokumentuOtrzymanegoReport.MdiParent = this;
                    designerMetrykaDokumentuOtrzymanegoReport.Show();
                    break;
                case "Koperta10Report":
                    // Every envelope report is built from a list of Wyslana items alone, with no
                    // stamp or operator text, because its constructor takes that single argument.
                    var koperta10Report = new Koperta10Report(new List<Wyslana>());
                    var designerKoperta10Report = new DesignerFRM(koperta10Report);
                    designerKoperta10Report.MdiParent = this;
                    designerKoperta10Report.Show();
                    break;
                case "Koperta11Report":
                    var koperta11Report = new Koperta11Report(new List<Wyslana>());
                    var designerKoperta11Report = new DesignerFRM(koperta11Report);
                    designerKoperta11Report.MdiParent = this;
                    designerKoperta11Report.Show();
                    break;
                case "Koperta12Report":
                    var koperta12Report = new Koperta12Report(new List<Wyslana>());
                    var designerKoperta12Report = new DesignerFRM(koperta12Report);
                    designerKoperta12Report.MdiParent = this;
                    designerKoperta12Report.Show();
                    break;
                case "Koperta14Report":
                    var koperta14Report = new Koperta14Report(new List<Wyslana>());
                    var designerKoperta14Report = new DesignerFRM(koperta14Report);
                    designerKoperta14Report.MdiParent = this;
                    designerKoperta14Report.Show();
                    break;
                case "Koperta9Report":
                    var koperta9Report = new Koperta9Report(new List<Wyslana>());
                    // Inside namespace Sekretariat, Wydruki.DesignerFRM resolves to the same type
                    // the DesignerFRM alias names, so this case behaves like the others.
                    var designerKoperta9Report = new Wydruki.DesignerFRM(koperta9Report);
                    designerKoperta9Report.MdiParent = this;
                    designerKoperta9Report.Show();
                    break;
                case "KopertaA4B5Report":
                    var kopertaA4B5Report = new KopertaA4B5Report(new List<Wyslana>());
                    var designerKopertaA4B5Report = new DesignerFRM(kopertaA4B5Report);
                    designerKopertaA4B5Report.MdiParent = this;
                    designerKopertaA4B5Report.Show();
                    break;
                case "KopertaA4B6Report":
                    var kopertaA4B6Report = new KopertaA4B6Report(new List<Wyslana>());
                    var designerKopertaA4B6Report = new DesignerFRM(kopertaA4B6Report);
                    designerKopertaA4B6Report.MdiParent = this;
                    designerKopertaA4B6Report.Show();
                    break;
                case "KopertaA4C5Report":
                    var kopertaA4C5Report = new KopertaA4C5Report(new List<Wyslana>());
                    var designerKopertaA4C5Report = new DesignerFRM(kopertaA4C5Report);
                    designerKopertaA4C5Report.MdiParent = this;
                    designerKopertaA4C5Report.Show();
                    break;
                case "KopertaA4C65Report":
                    var kopertaA4C65Report = new KopertaA4C65Report(new List<Wyslana>());
                    var designerKopertaA4C65Report = new DesignerFRM(kopertaA4C65Report);
                    designerKopertaA4C65Report.MdiParent = this;
                    designerKopertaA4C65Report.Show();
                    break;
                case "KopertaA4C6Report":
                    var kopertaA4C6Report = new KopertaA4C6Report(new List<Wyslana>());
                    var designerKopertaA4C6Report = new DesignerFRM(kopertaA4C6Report);
                    designerKopertaA4C6Report.MdiParent = this;
                    designerKopertaA4C6Report.Show();
                    break;
                case "KopertaA4DLReport":
                    var kopertaA4DLReport = new KopertaA4DLReport(new List<Wyslana>());
                    var designerKopertaA4DLReport = new DesignerFRM(kopertaA4DLReport);
                    designerKopertaA4DLReport.MdiParent = this;
                    designerKopertaA4DLReport.Show();
                    break;
                case "KopertaB4Report":
                    var kopertaB4Report = new KopertaB4Report(new List<Wyslana>());
                    var designerKopertaB4Report = new DesignerFRM(kopertaB4Report);
                    designerKopertaB4Report.MdiParent = this;
                    designerKopertaB4Report.Show();
                    break;
                case "KopertaB5Report":
                    var kopertaB5Report = new KopertaB5Report(new List<Wyslana>());
                    var designerKopertaB5Report = new DesignerFRM(kopertaB5Report);
                    designerKopertaB5Report.MdiParent = this;
                    designerKopertaB5Report.Show();
                    break;
                case "KopertaB6Report":
                    var kopertaB6Report = new KopertaB6Report(new List<Wyslana>());
                    var designerKopertaB6Report = new DesignerFRM(kopertaB6Report);
                    designerKopertaB6Report.MdiParent = this;
                    designerKopertaB6Report.Show();
                    break;
                case "KopertaC3Report":
                    var kopertaC3Report = new KopertaC3Report(new List<Wyslana>());
                    var designerKopertaC3Report = new DesignerFRM(kopertaC3Report);
                    designerKopertaC3Report.MdiParent = this;
                    designerKopertaC3Report.Show();
                    break;
                case "KopertaC4Report":
                    var kopertaC4Report = new KopertaC4Report(new List<Wyslana>());
                    var designerKopertaC4Report = new DesignerFRM(kopertaC4Report);
                    designerKopertaC4Report.MdiParent = this;
                    designerKopertaC4Report.Show();
                    break;
                case "KopertaC5Report":
                    var kopertaC5Report = new KopertaC5Report(new List<Wyslana>());
                    var designerKopertaC5Report = new DesignerFRM(kopertaC5Report);
                    designerKopertaC5Report.MdiParent = this;
                    designerKopertaC5Report.Show();
                    break;
                case "KopertaC65Report":
                    var kopertaC65Report = new KopertaC65Report(new List<Wyslana>());
                    var designerKopertaC65Report = new DesignerFRM(kopertaC65Report);
                    designerKopertaC65Report.MdiParent = this;
                    designerKopertaC65Report.Show();
                    break;
                case "KopertaC6Report":
                    var kopertaC6Report = new KopertaC6Report(new List<Wyslana>());
                    // Same type as the DesignerFRM alias, written with its namespace prefix.
                    var designerKopertaC6Report = new Wydruki.DesignerFRM(kopertaC6Report);
                    designerKopertaC6Report.MdiParent = this;
                    designerKopertaC6Report.Show();
                    break;
                case "KopertaDLReport":
                    var kopertaDLReport = new KopertaDLReport(new List<Wyslana>());
                    var designerKopertaDLReport = new DesignerFRM(kopertaDLReport);
                    designerKopertaDLReport.MdiParent = this;
                    designerKopertaDLReport.Show();
                    break;

                #endregion Wydruki Korespondencja

                #region Wydruki Wyposazenie

                case "ListaZasobowReport":
                    // Equipment reports use lists of Sekretariat.Wyposazenie.ZasobItem.
                    // ListaZasobowReport and both protocol reports also take the stamp and
                    // operator text.
                    var listaZasobowReport = new ListaZasobowReport(licencja.Pieczatka, login.Operator.ToString(), new List<Sekretariat.Wyposazenie.ZasobItem>());
                    var designerListaZasobowReport = new DesignerFRM(listaZasobowReport);
                    designerListaZasobowReport.MdiParent = this;
                    designerListaZasobowReport.Show();
                    break;
                case "ProtokolPrzekazaniaReport":
                    var protokolPrzekazaniaReport = new ProtokolPrzekazaniaReport(licencja.Pieczatka, login.Operator.ToString(), new List<Sekretariat.Wyposazenie.ZasobItem>());
                    var designerProtokolPrzekazaniaReport = new DesignerFRM(protokolPrzekazaniaReport);
                    designerProtokolPrzekazaniaReport.MdiParent = this;
                    designerProtokolPrzekazaniaReport.Show();
                    break;
                case "ProtokolSrodkaReport":
                    var protokolSrodkaReport = new ProtokolSrodkaReport(licencja.Pieczatka, login.Operator.ToString(), new List<Sekretariat.Wyposazenie.ZasobItem>());
                    var designerProtokolSrodkaReport = new DesignerFRM(protokolSrodkaReport);
                    designerProtokolSrodkaReport.MdiParent = this;
                    designerProtokolSrodkaReport.Show();
                    break;
                case "EtykietaReport":
                    // The label report is built from the item list alone.
                    var etykietaReport = new EtykietaReport(new List<Sekretariat.Wyposazenie.ZasobItem>());
                    var designerEtykietaReport = new DesignerFRM(etykietaReport);
                    designerEtykietaReport.MdiParent = this;
                    designerEtykietaReport.Show();
                    break;

                #endregion Wydruki Wyposazenie

                #region Wydruki Delegacje

                case "DelegacjaReport":
                    // DelegacjaReport takes only the list, while DelegacjeReport below also takes
                    // the stamp and operator text.
                    var delegacjaReport = new DelegacjaReport(new List<Delegacja>());
                    var designerDelegacjaReport = new DesignerFRM(delegacjaReport);
                    designerDelegacjaReport.MdiParent = this;
                    designerDelegacjaReport.Show();
                    break;
                case "DelegacjeReport":
                    var delegacjeReport = new DelegacjeReport(licencja.Pieczatka, login.Operator.ToString(), new List<Delegacja>());
                    var designerDelegacjeReport = new DesignerFRM(delegacjeReport);
                    designerDelegacjeReport.MdiParent = this;
                    designerDelegacjeReport.Show();
                    break;

                #endregion Wydruki Delegacje

                #region Wydruki Wyjście

                case "WyjsciaReport":
                    var wyjsciaReport = new WyjsciaReport(licencja.Pieczatka, login.Operator.ToString(), new List<Base.DataBase.Wyjscia>());
                    var designerWyjsciaReport = new DesignerFRM(wyjsciaReport);
                    designerWyjsciaReport.MdiParent = this;
                    designerWyjsciaReport.Show();
                    break;

                #endregion Wydruki Wyjście

                #region Wydruki Umowy

                case "UmowyReport":
                    // All five contract reports take the same arguments: stamp, operator text and
                    // an empty list of Umowy.UmowaDate.
                    var umowyReport = new UmowyReport(licencja.Pieczatka, login.Operator.ToString(), new List<Umowy.UmowaDate>());
                    var designerUmowyReport = new DesignerFRM(umowyReport);
                    designerUmowyReport.MdiParent = this;
                    designerUmowyReport.Show();
                    break;
                case "UmowaWzor1Report":
                    var umowaWzorWzor1Report = new UmowaWzor1Report(licencja.Pieczatka, login.Operator.ToString(), new List<Umowy.UmowaDate>());
                    var designerUmowaWzor1Report = new DesignerFRM(umowaWzorWzor1Report);
                    designerUmowaWzor1Report.MdiParent = this;
                    designerUmowaWzor1Report.Show();
                    break;
                case "UmowaWzor2Report":
                    var umowaWzorWzor2Report = new UmowaWzor2Report(licencja.Pieczatka, login.Operator.ToString(), new List<Umowy.UmowaDate>());
                    var designerUmowaWzor2Report = new DesignerFRM(umowaWzorWzor2Report);
                    designerUmowaWzor2Report.MdiParent = this;
                    designerUmowaWzor2Report.Show();
                    break;
                case "UmowaWzor3Report":
                    var umowaWzorWzor3Report = new UmowaWzor3Report(licencja.Pieczatka, login.Operator.ToString(), new List<Umowy.UmowaDate>());
                    var designerUmowaWzor3Report = new DesignerFRM(umowaWzorWzor3Report);
                    designerUmowaWzor3Report.MdiParent = this;
                    designerUmowaWzor3Report.Show();
                    break;
                case "UmowaWzor4Report":
                    var umowaWzorWzor4Report = new UmowaWzor4Report(licencja.Pieczatka, login.Operator.ToString(), new List<Umowy.UmowaDate>());
                    var designerUmowaWzor4Report = new DesignerFRM(umowaWzorWzor4Report);
                    designerUmowaWzor4Report.MdiParent = this;
                    designerUmowaWzor4Report.Show();
                    break;

                #endregion Wydruki Umowy

                #region Wydruki Workflow

                case "MetrykaWorkFlow":
                    // The workflow document report is built from an empty list of DokumentClass
                    // and takes no stamp or operator text.
                    var wri = new MetrykaDokumentuXtraReport(new List<DokumentClass>());
                    var designerLista = new DesignerFRM(wri);
                    designerLista.MdiParent = this;
                    designerLista.Show();
                    break;
                #endregion Wydruki Workflow

                default:
                    // Reached for any name not listed above. The exception carries a fixed message
                    // and no window is opened.
                    throw new InfoException("Brak definicji wydruku");
            }
        }

        #endregion Drukowanie
        /// <summary>
        /// Metoda do pokazywania okna
        /// </summary>
        /// <param name="Forma">Nazwa okna do pokazania</param>
        /// <param name="typ">Typ okna: 0-Lista, 1-Nowa, 2-Edycja</param>
        public void OpenForm(XtraForm Forma, TypFormy typ)
        {
            // Finds an already open child by caption: the first MDI child whose Text equals the
            // new form's Text. The as cast gives null if that child is not an XtraForm, and then a
            // second window is opened below.
            XtraForm otwartoOkno = this.MdiChildren.Where(w => w.Text == Forma.Text).FirstOrDefault() as XtraForm;
            // When a match exists, the form the caller built is neither shown nor given a parent.
            // The open window is brought forward instead.
            if (otwartoOkno != null)//ta sama forma juz jest uruchomiona
            {
                // Every tab page with the same caption is selected in turn, so if several match,
                // the last one in Pages order ends up selected.
                foreach (XtraMdiTabPage xtraMdiTabPage in xtraTabbedMdiManager1.Pages)
                {
                    if (xtraMdiTabPage.Text == Forma.Text)
                    {
                        // Setting SelectedPage activates the existing tab. Its form is not rebuilt
                        // or reloaded here.
                        xtraTabbedMdiManager1.SelectedPage = xtraMdiTabPage;
                    }
                }
            }
            else //pierwszy raz wyswietla forme
            {
                // Only the four listed TypFormy values set an icon. Any other value leaves the
                // form's icon as it was.
                switch (typ)
                {
                    case TypFormy.lista: Forma.IconOptions.Image = Sekretariat.Properties.Resources.table_16x16; break;
                    case TypFormy.nowa: Forma.IconOptions.Image = Sekretariat.Properties.Resources.additem_16x16; break;
                    case TypFormy.edycja: Forma.IconOptions.Image = Sekretariat.Properties.Resources.edit_16x16; break;
                    case TypFormy.pozostale: Forma.IconOptions.Image = Sekretariat.Properties.Resources.pageinfo_16x16; break;
                }
                otwartoOkno = Forma;
                // The parent must be set before Show, or the form appears as a top-level window
                // outside the tabbed area.
                otwartoOkno.MdiParent = this;
                // Show is non-modal, so OpenForm returns as soon as the window appears.
                otwartoOkno.Show();
            }
        }

        /// <summary>
        /// Resets the appearance through Program.UstawWygladDomyslny before the login form is
        /// created, so the login window is drawn with that look. Application.Run then runs a
        /// message loop for NewLoginForm and does not return until that form closes.
        /// </summary>
        private void OpenLoginForm()
        {
            Program.UstawWygladDomyslny();
            Application.Run(new NewLoginForm());
        }

        #region Obsługa struktury menu

        //Wygląd
        private void InitSkinGallery()
        {
            // Bonus skins are registered first so the gallery filled on the next line lists them
            // as well.
            BonusSkins.Register();
            // Fills SkinnGalleryBarItem with the registered skins, so picking one there changes
            // the application's skin.
            SkinHelper.InitSkinGallery(this.SkinnGalleryBarItem, true);
        }

        //wyglad skorek
        private void SetStyle(string Style)
        {
            // Each string is tested separately, exactly and case-sensitively. A value that matches
            // none of the five, or null, changes nothing. Only "Skin" goes through
            // Program.NalozSkorkeUzytkownika; the others call a style method on
            // defaultLookAndFeel1.
            if (Style == "Flat")
                defaultLookAndFeel1.LookAndFeel.SetFlatStyle();
            if (Style == "Office2003")
                defaultLookAndFeel1.LookAndFeel.SetOffice2003Style();
            if (Style == "Skin")
                Program.NalozSkorkeUzytkownika();
            if (Style == "Style3D")
                defaultLookAndFeel1.LookAndFeel.SetStyle3D();
            if (Style == "UltraFlat")
            {
                defaultLookAndFeel1.LookAndFeel.SetUltraFlatStyle();
            }
        }

        public void parseArgumenty(string arg)
        {
        }

        #endregion Obsługa struktury menu

        #region Słowniki

        /// <summary>
        /// Every menu handler below follows this pattern: build a new form and pass it to OpenForm
        /// inside try. The constructor runs on each click, even when a window with the same caption
        /// is already open. Any exception from construction or display goes to ShowDialogInfo
        /// instead of escaping the event handler.
        /// </summary>
        private void GrupyKonbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var frm = new Sekretariat.Słowniki.GrupyKontrahentowFRM();
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PlatnoscibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var frm = new Sekretariat.Słowniki.FormyPlatnosciFRM();
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void RodzajebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // RodzajeDokumentowFRM, DzialyFRM and ListaKontrahentowFRM receive this Main
                // instance in their constructors. The group and payment forms above are built
                // without arguments.
                var frm = new Sekretariat.Słowniki.RodzajeDokumentowFRM(this);
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void DziałybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var frm = new Sekretariat.Słowniki.DzialyFRM(this);
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void KontrahencibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var frm = new Sekretariat.Słowniki.ListaKontrahentowFRM(this);
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #endregion Słowniki

        #region Administracja

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Parameters open with TypFormy.pozostale, so OpenForm gives the tab the pageinfo
                // icon, not the table icon.
                var frm = new Sekretariat.Administracja.ParametryFRM(this);
                OpenForm(frm, TypFormy.pozostale);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #endregion Administracja

        #region Korespondencja

        private void OtrzymanabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Received and sent mail use the same KorespondencjaListaFRM class, told apart
                // only by the TypEwidencji passed in. Whether OpenForm treats them as two windows
                // depends on the captions the form sets.
                var frm = new Sekretariat.Korespondencja.KorespondencjaListaFRM(this, TypEwidencji.Otrzymana);
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void WyslanabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var frm = new Sekretariat.Korespondencja.KorespondencjaListaFRM(this, TypEwidencji.Wyslana);
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void RodzajPrzesyłkibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // This handler sits in the correspondence menu but opens a form from the Słowniki
                // namespace, built without the Main reference.
                var frm = new Sekretariat.Słowniki.RodzajePrzesylkiFRM();
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion


        #region Korespondencja Seryjna

        private void SeryjnaOtrzymanabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The serial dispatch form is opened here only for received mail (Otrzymana).
                var frm = new Sekretariat.Korespondencja.WysyłkaSeryjnaFRM(this, TypEwidencji.Otrzymana);
                // Opened with TypFormy.lista, so on first display it gets the table icon like the
                // list forms.
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #endregion Korespondencja Seryjna

        #region Korespondencja Seryjna Lista

        private void KorespondencjaSeryjnabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // KorespondencjaSeryjnaFRM receives only this Main instance, with no TypEwidencji,
                // unlike the serial dispatch form above.
                var frm = new Sekretariat.Korespondencja.KorespondencjaSeryjnaFRM(this);
                OpenForm(frm, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion Korespondencja Seryjna Lista
    }
}

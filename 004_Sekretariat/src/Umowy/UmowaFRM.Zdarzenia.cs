/*
 * Event handlers for the contract editing form. Most buttons open another MDI child of `main`,
 * such as the contractor list, employee list, annex or invoice form, and pass `this` so that
 * window can work with this form. The two date editors check that the period starts no later than
 * it ends, show the result through `dxErrorProvider1`, and always recompute the duration with
 * `ObliczCzas`. Removal actions ask for confirmation with `MsgYesNo`, change `_umowa` or call a
 * list class, and then refresh the affected grid. Many handlers catch any exception and report it
 * with `ShowDialogInfo`.
 */
using Sekretariat;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Korespondencja;
using Sekretariat.Słowniki;
using Sekretariat.Wydruki.Umowy;
using Sekretariat.Zadania;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;

namespace Sekretariat.Umowy
{
    public partial class UmowaFRM : MojaForma
    {
        private void MenuKontrahentbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Dispatch is by the button's caption text, so a caption changed in the designer no
            // longer matches any case and the click does nothing. This handler has no try/catch,
            // so an exception from a form constructor is not routed to `ShowDialogInfo`.
            switch (e.Button.Caption)
            {
                case "Kontrahent":
                    ListaKontrahentowFRM f = new ListaKontrahentowFRM(main, this);
                    f.MdiParent = main;
                    f.Show();
                    break;
                case "Pracownik":
                    PracownicyFRM f2 = new PracownicyFRM(this, main);
                    f2.MdiParent = this.main;
                    f2.Show();
                    break;
                case "Podgląd":
                    // `Kontrahent` is nullable, and the preview opens only when a contractor is
                    // set, because `.Value` on an empty nullable would throw.
                    if (_umowa.Umowa.Kontrahent != null)
                    {
                        KontrahentFRM f3 = new KontrahentFRM(main, null, _umowa.Umowa.Kontrahent.Value);
                        f3.MdiParent = main;
                        f3.Show();
                    }
                    break;
            }
        }
        private void OkresOddateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Both comparisons use .Date, so the time of day is ignored and equal dates pass. For
            // example, a start on the 10th and an end on the 1st of the same month is flagged.
            // Each handler sets the error on its own editor and clears it on both.
            if (OkresDodateEdit.EditValue != null)
                if ((OkresOddateEdit.DateTime.Date > OkresDodateEdit.DateTime.Date))
                {
                    dxErrorProvider1.SetError(OkresOddateEdit, "Podana data nie może być większa od końcowej");
                }
                else
                {
                    dxErrorProvider1.SetError(OkresOddateEdit, "");
                    dxErrorProvider1.SetError(OkresDodateEdit, "");
                }

            // The duration is recomputed even when the range is flagged as invalid.
            ObliczCzas();
        }

        private void OkresDodateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the start-date handler, an empty end date leads to the `else` branch and
            // clears both errors.
            if (OkresDodateEdit.EditValue != null && (OkresOddateEdit.DateTime.Date > OkresDodateEdit.DateTime.Date))
            {
                dxErrorProvider1.SetError(OkresDodateEdit, "Podana data nie może być mniejsza od początkowej");
            }
            else
            {
                dxErrorProvider1.SetError(OkresDodateEdit, "");
                dxErrorProvider1.SetError(OkresOddateEdit, "");
            }

            ObliczCzas();
        }
        private void KontynuacjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // `Validate()` runs the validation rules, and `HasErrors` also covers the
                // date-range errors set by the two handlers above. The contract is continued only
                // when both checks pass.
                if (dxValidationProvider1.Validate() && !dxErrorProvider1.HasErrors)
                {
                    // The current contract is marked archival in both the checkbox and the model
                    // before the new form opens. That form receives the same `_umowa.Umowa`
                    // object, with `Archiwalna` already true.
                    KontynuacjasimpleButton.Visible = false;
                    ArchiwalnacheckEdit.Checked = true;

                    _umowa.Umowa.Archiwalna=true;

                    UmowaFRM umowaFRM = new UmowaFRM(_umowa.Umowa, main, lista);
                    umowaFRM.MdiParent = main;
                    umowaFRM.Show();
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UmowaPowiazanabuttonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // `Tag` holds the linked contract. When it is empty the button does nothing, and a
                // `Tag` of another type makes the cast throw, which the catch reports.
                if (UmowaPowiazanabuttonEdit.Tag != null)
                {
                    Umowa umowa = (Umowa)UmowaPowiazanabuttonEdit.Tag;

                    UmowaFRM umowaFRM = new UmowaFRM(main, lista, umowa);
                    umowaFRM.MdiParent = main;
                    umowaFRM.Show();

                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void WzorUmowaybarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each report takes a list, so the current contract's data from `GetUmowaDate` is
                // wrapped in a one-element list. The license stamp and the logged-in operator's
                // name go to the report as well.
                List<UmowaDate> list = new List<UmowaDate>();
                list.Add(GetUmowaDate);
                UmowaWzor1Report report = new UmowaWzor1Report(main._licencja.Pieczatka, main._login.Operator.ToString(), list);
                report.ShowPreview();

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }



        /// <summary>
        /// Same steps as the first template, with only the report class changed.
        /// </summary>
        private void WzorUmowy2barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<UmowaDate> list = new List<UmowaDate>();
                list.Add(GetUmowaDate);
                UmowaWzor2Report report = new UmowaWzor2Report(main._licencja.Pieczatka, main._login.Operator.ToString(), list);
                report.ShowPreview();

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Same steps again, using the third report class.
        /// </summary>
        private void WzorUmowy3barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<UmowaDate> list = new List<UmowaDate>();
                list.Add(GetUmowaDate);
                UmowaWzor3Report report = new UmowaWzor3Report(main._licencja.Pieczatka, main._login.Operator.ToString(), list);
                report.ShowPreview();

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Same steps again, using the fourth report class.
        /// </summary>
        private void WzorUmowy4barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<UmowaDate> list = new List<UmowaDate>();
                list.Add(GetUmowaDate);
                UmowaWzor4Report report = new UmowaWzor4Report(main._licencja.Pieczatka, main._login.Operator.ToString(), list);
                report.ShowPreview();

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }



        private void LokalizacjabuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Lokalizacja":
                        // This overload of the contractor list takes an extra `true` argument,
                        // unlike the contractor button above.
                        ListaKontrahentowFRM f = new ListaKontrahentowFRM(this.main, this, true);
                        f.MdiParent = main;
                        f.Show();
                        break;
                    case "Usuń":
                        // Both the model's `Lokalizacja` and the memo text are cleared, so the
                        // form does not keep showing a location the contract no longer holds.
                        if (MsgYesNo("Czy na pewno usunąć lokalizacje?") == DialogResult.Yes)
                        {
                            _umowa.Umowa.Lokalizacja = null;
                            LokalizacjamemoEdit.Text = "";
                        }
                        break;
                }



            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OsobybuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Pracownik":
                        PracownicyFRM f = new PracownicyFRM(this, main, true);
                        f.MdiParent = this.main;
                        f.Show();
                        break;
                    case "Osoba":
                        // A person with empty fields and the role "Klient" is added to the
                        // contract's contacts. `RefreshDataSource` makes the grid show the changed
                        // collection.
                        _umowa.DodajOsobe("", "", "", "Klient");
                        OsobyKontaktoweUmowagridControl.RefreshDataSource();
                        break;
                    case "Usuń":
                        // `GetFocusedRow` gives null when no row is focused, so nothing happens
                        // then. A focused row of another type would make the cast throw.
                        UmowaOsobyKontaktowe osoba = (UmowaOsobyKontaktowe)OsobyKontaktoweUmowagridView.GetFocusedRow();
                        if (osoba != null)
                        {
                            if (MsgYesNo(String.Format("Czy na pewno usunąć osobę {0}?", osoba.ImieNazwisko)) == DialogResult.Yes)
                            {
                                _umowa.UsunOsobe(osoba);
                                OsobyKontaktoweUmowagridControl.RefreshDataSource();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PlatnikbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // A new `UmowaPlatnicy` instance is passed to pick the contractor-list
                        // constructor used for adding payers.
                        ListaKontrahentowFRM f = new ListaKontrahentowFRM(this.main, this, new UmowaPlatnicy());
                        f.MdiParent = main;
                        f.Show();
                        break;
                    case "Usuń":
                        // Payer rows are read as `Kontrahenci`, and that same object is passed to
                        // `UsunPlatnika`.
                        Kontrahenci platnik = (Kontrahenci)PlatnicyUmowagridView.GetFocusedRow();
                        if (platnik != null)
                        {
                            if (MsgYesNo(String.Format("Czy na pewno usunąć platnika {0}?", platnik.Nazwa)) == DialogResult.Yes)
                            {
                                _umowa.UsunPlatnika(platnik);
                                PlatnicyUmowacigridControl.RefreshDataSource();
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AneksybuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // A null annex opens the annex form for a new entry of this contract.
                        AneksFRM f1 = new AneksFRM(null, this, main);
                        f1.MdiParent = this.main;
                        f1.Show();
                        break;
                    case "Edycja":
                        AneksDate wniosek = (AneksDate)AneksyUmowygridView.GetFocusedRow();
                        if (wniosek != null)
                        {
                            // The grid row type `AneksDate` is converted to `UmowaAneksy` before
                            // the annex form is opened for editing.
                            UmowaAneksy zrodlo = (UmowaAneksy)wniosek;
                            AneksFRM f = new AneksFRM(zrodlo, this, main);
                            f.MdiParent = this.main;
                            f.Show();
                        }
                        break;
                    case "Usuń":
                        AneksDate anulowany = (AneksDate)AneksyUmowygridView.GetFocusedRow();
                        if (anulowany != null)
                        {
                            if (MsgYesNo(String.Format("Czy na pewno usunąć aneks {0}?", anulowany.NumerPelny)) == DialogResult.Yes)
                            {
                                // Deletion goes through `ListaAneksowClass`, and `GetAneksy` is
                                // then called instead of only refreshing the grid as the person
                                // and payer lists do.
                                ListaAneksowClass.UsunAneks(anulowany);
                                GetAneksy();
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AneksyUmowygridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double-click does the same as the "Edycja" button, and does nothing when no
                // row is focused.
                AneksDate f = (AneksDate)AneksyUmowygridView.GetFocusedRow();
                if (f != null)
                {
                    UmowaAneksy zrodlo = (UmowaAneksy)f;
                    AneksFRM aneksFRM = new AneksFRM(zrodlo, this, main);
                    aneksFRM.MdiParent = this.main;
                    aneksFRM.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void SprawagridLookUpEdit_TextChanged(object sender, EventArgs e)
        {
            // The handler assumes its sender is a `GridLookUpEdit`. Clearing the text also clears
            // `EditValue`, so an emptied lookup holds no selected case instead of keeping the
            // previous one.
            var view = sender as GridLookUpEdit;
            if (view.Text == string.Empty)
                view.EditValue = null;
        }

        private void ZaznaczWszystkosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets `Dostepna` on every entry of the contract's `UmowyPrawas` collection, read
                // through the `Umowa` property.
                foreach (var item in this.Umowa.Umowa.UmowyPrawas)
                    item.Dostepna = true;

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OdznaczWszytskosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The counterpart of the select-all button, setting every entry's `Dostepna` to
                // false.
                foreach (var item in this.Umowa.Umowa.UmowyPrawas)
                    item.Dostepna = false;

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void RachunkibuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // A null invoice opens the invoice form for a new entry.
                        RachunekFRM f1 = new RachunekFRM(null, this, main);
                        f1.MdiParent = this.main;
                        f1.Show();
                        break;
                    case "Edycja":
                        RachunekDate wniosek = (RachunekDate)RachunkigridView.GetFocusedRow();
                        if (wniosek != null)
                        {
                            // Only the `Id` of the focused `RachunekDate` is carried into a new
                            // `UmowaRachunki`, unlike annexes, where the row object itself is
                            // converted.
                            RachunekFRM f = new RachunekFRM(new UmowaRachunki() { Id = wniosek.Id}, this, main);
                            f.MdiParent = this.main;
                            f.Show();
                        }
                        break;
                    case "Usuń":
                        RachunekDate anulowany = (RachunekDate)RachunkigridView.GetFocusedRow();
                        if (anulowany != null)
                        {
                            if (MsgYesNo(String.Format("Czy na pewno usunąć rachunek {0}?", anulowany.NumerPelny)) == DialogResult.Yes)
                            {
                                // Deletion also gets an `UmowaRachunki` built from the row's `Id`
                                // only. `GetRachunki` is called afterwards to repopulate the
                                // invoice grid.
                                ListaRachunkowClass.UsunRachunek(new UmowaRachunki() { Id = anulowany.Id});
                                GetRachunki();
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void RachunkigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double-click does the same as the "Edycja" button: it builds an
                // `UmowaRachunki` from the row's `Id`.
                RachunekDate f = (RachunekDate)RachunkigridView.GetFocusedRow();
                if (f != null)
                {
                    RachunekFRM aneksFRM = new RachunekFRM(new UmowaRachunki() { Id = f.Id}, this, main);
                    aneksFRM.MdiParent = this.main;
                    aneksFRM.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only on an explicit dispose, not from a finalizer.
            // `base.Dispose` runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

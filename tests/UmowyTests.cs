/*
 * Tests of contracts, their annexes and their bills against the shared database, and in two tests
 * through their screens on a window thread. A contract is saved through UmowaItemClass, and
 * annexes and bills are then built from the saved contract object. The tests check numbering and
 * listing, per-operator visibility, renewal into a linked continuation and deleting from either
 * list. They also check the number template, the sums and quarter saved from the bill screen, and
 * end dates cleared in the screens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Umowy;
using Xunit;

namespace Sekretariat.Tests
{
    /// <summary>
    /// Shares the Baza fixture; its administrator owns the contracts created here.
    /// </summary>
    [Collection("Baza")]
    public class UmowyTests
    {
        readonly BazaFixture baza;

        public UmowyTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void ContractWithAnAnnexAndABillIsNumberedAndListed()
        {
            // The first available contract type is used, so the database must hold at least one;
            // First throws otherwise.
            var admin = baza.Administrator;
            var umowa = new UmowaItemClass(null, admin);
            umowa.Umowa.Rodzaj = umowa.GetRodzaje().First().Id;
            umowa.Umowa.Przedmiot = "Sprzątanie biura";
            umowa.Umowa.Pracownik = admin.ID;
            umowa.Umowa.Archiwalna = false;
            umowa.Save();
            // Save is expected to assign a positive sequential number and to build the full number
            // from it.
            Assert.True(umowa.Umowa.Numer > 0);
            Assert.False(string.IsNullOrEmpty(umowa.Umowa.NumerPelny));

            // Annex and bill are built from the saved contract, and the bill must record the
            // contract's Id.
            var aneks = new AneksItemClass(null, admin, umowa.Umowa);
            aneks.Aneks.Archiwalna = false;
            aneks.Save();
            var rachunek = new RachunekItemClass(null, admin, umowa.Umowa);
            rachunek.Save();
            Assert.Equal(umowa.Umowa.Id, rachunek.Rachunek.Umowa);

            var lista = new ListaUmowClass();
            // The list is loaded for today's range, and the new contract must appear in it exactly
            // once.
            lista.WczytajUmowy(DateTime.Today, DateTime.Today);
            var wiersz = Assert.Single(lista.View, u => u.Id == umowa.Umowa.Id);
            Assert.Equal(umowa.Umowa.NumerPelny, wiersz.NumerPelny);
            // The row's flags must show that the contract now has both annexes and bills.
            Assert.True(wiersz.IsAneksy && wiersz.IsRachunki);
            // Each of the per-contract lookups must return just the one document, with the full
            // number assigned at its save.
            Assert.Equal(aneks.Aneks.NumerPelny, Assert.Single(ListaAneksowClass.GetAneksy(umowa.Umowa.Id)).NumerPelny);
            Assert.Equal(rachunek.Rachunek.NumerPelny, Assert.Single(ListaRachunkowClass.GetRachunkiUmowy(umowa.Umowa.Id)).NumerPelny);
            Assert.False(string.IsNullOrEmpty(aneks.Aneks.NumerPelny) || string.IsNullOrEmpty(rachunek.Rachunek.NumerPelny));
        }

        [Fact]
        public void ContractIsSeenByOperatorsWithRightsAndRenewedForAYear()
        {
            var admin = baza.Administrator;
            var pracownik = new Sekretariat.Administracja.Pracownik(0);
            // The operator is saved with no rights on contracts, so it must not see the
            // administrator's contract.
            pracownik.Opert.Kod = "UMO2";
            pracownik.Zapisz();
            var umowa = new UmowaItemClass(null, admin);
            umowa.Umowa.Rodzaj = umowa.GetRodzaje().First().Id;
            umowa.Umowa.Archiwalna = false;
            // This end date is the base for the continuation below, whose end date is expected one
            // year later.
            umowa.Umowa.OkresDo = new DateTime(2030, 3, 31);
            umowa.Save();
            // Renumbering the contract to its own current number is refused with InfoException.
            Assert.Throws<Sekretariat.Base.InfoException>(() => new UmowaItemClass(umowa.Umowa, admin).ZmianaNumeracji(umowa.Umowa.Numer.Value));

            var lista = new ListaUmowClass();
            // The same list object is reloaded for each operator, replacing its view each time.
            lista.WczytajUmowyOperatora(admin.ID, DateTime.Today, DateTime.Today);
            Assert.Contains(lista.View, u => u.Id == umowa.Umowa.Id);
            lista.WczytajUmowyOperatora(pracownik.Opert.ID, DateTime.Today, DateTime.Today);
            Assert.DoesNotContain(lista.View, u => u.Id == umowa.Umowa.Id);
            var aneks = new AneksItemClass(null, admin, umowa.Umowa);
            aneks.Aneks.Archiwalna = false;
            aneks.Save();
            new RachunekItemClass(null, admin, umowa.Umowa).Save();
            var aneksy = new ListaAneksowClass();
            var rachunki = new ListaRachunkowClass();
            foreach (var op in new[] { admin, pracownik.Opert })
            {
                aneksy.WczytajAneksyOperatora(op.ID, DateTime.Today, DateTime.Today);
                rachunki.WczytajRachunkiOperatora(op.ID, DateTime.Today, DateTime.Today);
                // Annexes and bills follow their contract's visibility: only the administrator
                // sees them.
                Assert.Equal(op == admin, aneksy.View.Any(a => a.UmowaId == umowa.Umowa.Id));
                Assert.Equal(op == admin, rachunki.View.Any(r => r.Umowa == umowa.Umowa.Id));
            }

            // This constructor takes the operator first and the contract second; saving it makes a
            // new continuation whose end date is one year after the original's.
            var kontynuacja = new UmowaItemClass(admin, umowa.Umowa);
            kontynuacja.Umowa.Archiwalna = false;
            kontynuacja.Save();
            Assert.Equal(new DateTime(2031, 3, 31), kontynuacja.Umowa.OkresDo);
            bool blokada = false;
            // UmowaPowiazana is asked on the original contract; it must return the continuation
            // and set blokada true.
            Assert.Equal(kontynuacja.Umowa.Id, new UmowaItemClass(umowa.Umowa, admin).UmowaPowiazana(ref blokada).Id);
            Assert.True(blokada);
            lista.WczytajUmowy(DateTime.Today, DateTime.Today);
            // Deleting the continuation through the list removes the link, so the original then
            // has no linked contract.
            lista.UsunUmowe(lista.View.Single(u => u.Id == kontynuacja.Umowa.Id));
            Assert.Null(new UmowaItemClass(umowa.Umowa, admin).UmowaPowiazana(ref blokada));
        }

        [Fact]
        public void DeletedContractLeavesBothTheListAndTheEndingList()
        {
            // Saves a contract that ends today and returns its Id, so it is expected in both the
            // main list and the ending list.
            int Nowa()
            {
                var umowa = new UmowaItemClass(null, baza.Administrator);
                umowa.Umowa.Rodzaj = umowa.GetRodzaje().First().Id;
                umowa.Umowa.Archiwalna = false;
                umowa.Umowa.OkresDo = DateTime.Today;
                umowa.Save();
                return umowa.Umowa.Id;
            }
            int pierwsza = Nowa(), druga = Nowa();
            var lista = new ListaUmowClass();
            lista.WczytajUmowy(DateTime.Today, DateTime.Today);
            // One contract is deleted from the main view and the other from the ending view, and
            // neither may stay in either view.
            lista.UsunUmowe(lista.View.Single(u => u.Id == pierwsza));
            lista.UsunUmowe(lista.KonczaceView.Single(u => u.Id == druga));
            Assert.DoesNotContain(lista.View.Concat(lista.KonczaceView), u => u.Id == pierwsza || u.Id == druga);
        }

        [Fact]
        public void NumberTemplateKeepsItsSeparatorsAfterATokenAndNoneBeforeALeadingNumber()
        {
            var numer = new Sekretariat.Administracja.NumerDokumentu();
            // Rok4 becomes the quoted four-digit year of the given date, and the expected mask
            // opens with the separator and ends at Numer without the trailing one.
            Assert.Equal("/'2026'/'UM'/Numer", numer.GetMaska("Rok4/'UM'/Numer/", '/', TypEwidencji.Umowy, new DateTime(2026, 5, 1), baza.Administrator, "", ""));
            // Numer comes first here, so no separator precedes it: with no number given the result
            // begins with 1, followed by the separator and the quoted year.
            Assert.Equal("1/2026", numer.GetNumerPelny("/Numer/'2026'", '/', TypEwidencji.Umowy, DateTime.Today));
            // The extra argument supplies the number, so 7 stands where 1 stood.
            Assert.Equal("7/2026", numer.GetNumerPelny("/Numer/'2026'", '/', TypEwidencji.Umowy, DateTime.Today, 7));
        }

        [Fact]
        public void BillTypedInItsScreenIsSavedWithItsSumAndTheChosenQuartersPeriod()
        {
            var umowa = new UmowaItemClass(null, baza.Administrator);
            umowa.Umowa.Rodzaj = umowa.GetRodzaje().First().Id;
            umowa.Umowa.Archiwalna = false;
            umowa.Save();
            // Contract → Rachunki → Dodaj, on a window thread: the amounts are typed and each field is left,
            // the quarter is chosen from the list, then Zapisz.
            Assert.Null(BazaFixture.NaWatkuOkna(() =>
            {
                var main = baza.OknoGlowne();
                main.Show();
                var okno = new UmowaFRM(main, null, umowa.Umowa) { MdiParent = main };
                okno.Show();
                // Controls are found by name through all nested children; Single fails if the name
                // is missing or used twice.
                var rachunki = (ButtonEdit)okno.Controls.Find("RachunkibuttonEdit", true).Single();
                rachunki.PerformClick(rachunki.Properties.Buttons.Single(b => b.Caption == "Dodaj"));
                // Dodaj opens the bill screen as an MDI child of the main window, where it is
                // found by type.
                var rachunek = main.MdiChildren.OfType<RachunekFRM>().Single();
                Control Pole(string nazwa) => rachunek.Controls.Find(nazwa, true).Single();
                // The box's 0 is typed over; going to the next field leaves the one typed in.
                void Wpisz(string nazwa, string kwota)
                {
                    rachunek.ActiveControl = Pole(nazwa);
                    // The amount editor wraps one NumericUpDown, and the text is set on that inner
                    // box.
                    var pole = Pole(nazwa).Controls.OfType<NumericUpDown>().Single();
                    pole.Text = "";
                    pole.Text = kwota;
                }
                Wpisz("DoWyplatyspinEdit", "1500");
                Wpisz("LacznaSumaSkladekNaIndywidualnyRachunekspinEdit", "200");
                Wpisz("LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit", "100");
                // Moving focus to the quarter box leaves the last amount field, so its value is
                // taken too.
                rachunek.ActiveControl = Pole("KwartalRozliczeniacomboBoxEdit");
                var kwartal = Pole("KwartalRozliczeniacomboBoxEdit").Controls.OfType<ComboBox>().Single();
                // IndexOf returns -1 if the caption is not in the list, which would clear the
                // selection instead of choosing the quarter.
                kwartal.SelectedIndex = kwartal.Items.IndexOf("III kw");
                ((Button)Pole("ZapiszsimpleButton")).PerformClick();
            }));
            using (var dc = new BazaDataContext())
            {
                var zapisany = dc.UmowaRachunkis.Single(r => r.Umowa == umowa.Umowa.Id);
                Assert.Equal(1500m, zapisany.DoWyplaty);
                // Worked sum: 1500 to pay out plus 200 in contributions plus 100 in tax gives
                // 1800, expected as both the bill value and the pay amount.
                Assert.Equal(1800m, zapisany.WartoscRachunku);
                Assert.Equal(1800m, zapisany.KwotaWynagrodzenia);
                // The third quarter runs from July 1 to September 30 of the current year.
                Assert.Equal(new DateTime(DateTime.Now.Year, 7, 1), zapisany.DataRozliczeniaOd);
                Assert.Equal(new DateTime(DateTime.Now.Year, 9, 30), zapisany.DataRozliczeniaDo);
            }
        }

        [Fact]
        public void ContractAndAnnexEndDatesClearedInTheirScreensAreSavedEmpty()
        {
            var umowa = new UmowaItemClass(null, baza.Administrator);
            umowa.Umowa.Rodzaj = umowa.GetRodzaje().First().Id;
            umowa.Umowa.Archiwalna = false;
            umowa.Umowa.OkresDo = new DateTime(2030, 3, 31);
            umowa.Save();
            var aneks = new AneksItemClass(null, baza.Administrator, umowa.Umowa);
            aneks.Aneks.Archiwalna = false;
            aneks.Aneks.OkresDo = new DateTime(2030, 3, 31);
            aneks.Save();
            // In the contract's screen and then in the annex's the end date is cleared, then Zapisz.
            Assert.Null(BazaFixture.NaWatkuOkna(() =>
            {
                var main = baza.OknoGlowne();
                main.Show();
                // Both screens go through the same steps; the null passed to the annex screen is
                // cast so that the ListaUmowFRM overload is chosen.
                foreach (Form okno in new Form[] { new UmowaFRM(main, null, umowa.Umowa), new AneksFRM(aneks.Aneks, main, (ListaUmowFRM)null) })
                {
                    okno.MdiParent = main;
                    okno.Show();
                    ((DateEdit)okno.Controls.Find("OkresDodateEdit", true).Single()).EditValue = null;
                    ((Button)okno.Controls.Find("ZapiszsimpleButton", true).Single()).PerformClick();
                }
            }));
            using (var dc = new BazaDataContext())
            {
                // Both rows are read again through a new context, so the check sees the stored
                // values and not the objects in memory.
                Assert.Null(dc.Umowas.Single(u => u.Id == umowa.Umowa.Id).OkresDo);
                Assert.Null(dc.UmowaAneksies.Single(a => a.Id == aneks.Aneks.Id).OkresDo);
            }
        }
    }
}

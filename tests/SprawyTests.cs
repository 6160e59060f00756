/*
 * Tests of cases, which are dictionary entries of the case type, against the shared database. When
 * letter rights go by cases, a letter filed under a case must be listed only to operators who have
 * access to that case. A case with linked letters must not be deletable, while an empty one can be
 * deleted and saved. A last test checks that a case's start date reads back and clears to null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Korespondencja;
using Sekretariat.Słowniki;
using Xunit;

namespace Sekretariat.Tests
{
    /// <summary>
    /// The Baza collection supplies the BazaFixture that the constructor receives.
    /// </summary>
    [Collection("Baza")]
    public class SprawyTests
    {
        /// <summary>
        /// Its administrator operator saves the contractor and the letters.
        /// </summary>
        readonly BazaFixture baza;

        public SprawyTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        /// <summary>
        /// Saves a new operator with a unique code and ObslugujeSekretariat off, and returns the
        /// saved row so that its ID is set.
        /// </summary>
        static Operatorzy NowyOperator()
        {
            var pracownik = new Pracownik(0);
            pracownik.Opert.Kod = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            pracownik.Opert.ObslugujeSekretariat = false;
            pracownik.Zapisz();
            return pracownik.Opert;
        }

        [Fact]
        public void CaseShowsItsLettersToOperatorsWithAccessAndCannotBeDeletedWhileLettersAreLinked()
        {
            // One operator is granted access to the case and the other is refused, so both
            // outcomes of the rights check are tested.
            Operatorzy zDostepem = NowyOperator(), bezDostepu = NowyOperator();
            string nazwa = "Sprawa " + Guid.NewGuid().ToString("N");
            int sprawa, pusta;
            // As the case screen saves a case: the case and a right for every operator.
            using (var dc = new BazaDataContext())
            {
                var nowa = new Slowniki { Nazwa = nazwa, Typ = SlownikTyp.ST_SPRAWA.ToString() };
                nowa.SprawyPrawas.Add(new SprawyPrawa { Operator = zDostepem.ID, Dostepna = true });
                nowa.SprawyPrawas.Add(new SprawyPrawa { Operator = bezDostepu.ID, Dostepna = false });
                var bezPism = new Slowniki { Nazwa = nazwa + " bez pism", Typ = SlownikTyp.ST_SPRAWA.ToString() };
                // Both cases are written in one SubmitChanges, and their generated Ids are read
                // back after it.
                dc.Slownikis.InsertAllOnSubmit(new[] { nowa, bezPism });
                dc.SubmitChanges();
                sprawa = nowa.Id;
                pusta = bezPism.Id;
            }

            // The letters need a contractor; its random code keeps it unique between runs.
            var kontrahent = KontrahenciClass.Zapisz(new KontrahentDane { Kod = "K" + Guid.NewGuid().ToString("N").Substring(0, 12), Nazwa = "Strona sprawy", Aktywny = true }, baza.Administrator);
            var otrzymana = new OtrzymanaItem(null, baza.Administrator);
            otrzymana.Korespondencja.Temat = nazwa;
            otrzymana.Korespondencja.Kontrahent = kontrahent.Id;
            otrzymana.Korespondencja.Sprawa = sprawa;
            otrzymana.Save();
            var wyslana = new WyslanaItem(null, baza.Administrator);
            wyslana.Korespondencja.Temat = nazwa;
            wyslana.Korespondencja.Kontrahent = kontrahent.Id;
            wyslana.Korespondencja.Sprawa = sprawa;
            wyslana.Save();

            var konfiguracja = new Konfiguracja();
            // The case-based rights mode is shared configuration, so finally restores the
            // rights-based mode even when an assertion fails.
            konfiguracja.KorespondencjaUprawnieniaWg = KorespondencjaUprawnieniaWg.Sprawy.ToString();
            konfiguracja.Save();
            try
            {
                foreach (var ope in new[] { zDostepem, bezDostepu })
                {
                    var listaO = new KorespondencjaOtrzymanaClass(ope);
                    // Both lists are loaded for today only, a range that covers the letters just
                    // saved.
                    listaO.ListaKorespondencji(DateTime.Today, DateTime.Today);
                    var listaW = new KorespondencjaWyslanaClass(ope);
                    listaW.ListaKorespondencji(DateTime.Today, DateTime.Today);
                    // This must be true only for the operator with access, and the received
                    // letter's row must also carry the case name.
                    Assert.Equal(ope == zDostepem, listaO.View.Any(k => k.Id == otrzymana.Korespondencja.Id && k.SprawaNazwa == nazwa));
                    Assert.Equal(ope == zDostepem, listaW.View.Any(k => k.Id == wyslana.Korespondencja.Id));
                }
            }
            finally
            {
                konfiguracja.KorespondencjaUprawnieniaWg = KorespondencjaUprawnieniaWg.Uprawnień.ToString();
                konfiguracja.Save();
            }

            var sprawy = new SprawyClass();
            // The case has two linked letters, so it must not be deletable.
            Assert.False(sprawy.MoznaUsunac(sprawy.SprawyView.Single(s => s.Slownik.Id == sprawa)));
            var doUsuniecia = sprawy.SprawyView.Single(s => s.Slownik.Id == pusta);
            Assert.True(sprawy.MoznaUsunac(doUsuniecia));
            // The deletion is followed by Save, and a fresh SprawyClass then reads the cases
            // again.
            sprawy.DeleteGroup(doUsuniecia);
            sprawy.Save();
            // Of the cases whose names start with this run's name, only the one with letters may
            // remain.
            Assert.Equal(new[] { sprawa }, new SprawyClass().Sprawy.Where(s => s.Nazwa.StartsWith(nazwa)).Select(s => s.Id));
        }

        [Fact]
        public void ClearedCaseStartDateReadsBackEmpty()
        {
            // A bare Slownik element is enough to hold the start date.
            var dane = new SprawyData(new Slowniki { Typ = SlownikTyp.ST_SPRAWA.ToString(), Value = new XElement("Slownik") });
            dane.DataRozpoczecia = new DateTime(2024, 3, 5);
            Assert.Equal(new DateTime(2024, 3, 5), dane.DataRozpoczecia);
            // Setting null must clear the date rather than leave the earlier value in place.
            dane.DataRozpoczecia = null;
            Assert.Null(dane.DataRozpoczecia);
        }
    }
}

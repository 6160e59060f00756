/*
 * Builds messages from JSON shaped as the e-Doręczenia API sends them, maps and stores them, and
 * reads them through WiadomosciClass. It checks the read mark, which is kept per operator, the
 * filtering of the list by day, and deletion together with the metadata and attachments. Messages
 * live in the e-Doręczenia data context, attachments in the main one, so the checks open both.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Sekretariat.Edoreczenia;
using Sekretariat.Edoreczenia.UserAgent;
using Sekretariat.Edoreczenia.UserAgent.Model;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class EdoreczeniaTests
    {
        readonly BazaFixture baza;

        public EdoreczeniaTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void DownloadedMessageIsStoredListedAndMarkedRead()
        {
            var zapisana = Zapisz("MSG-1", DateTime.Now);

            var wiadomosci = new WiadomosciClass(baza.Administrator);
            wiadomosci.WczytajWiadomosci(DateTime.Today, DateTime.Today);
            var wiadomosc = Assert.Single(wiadomosci.View, w => w.Id == zapisana.Id);
            Assert.Equal("Wezwanie", wiadomosc.EdoreczeniaMessageMetadata.Subject);
            Assert.Equal("Urząd Miasta", wiadomosc.EdoreczeniaMessageMetadata.EdoreczeniaMessageAddressData.EdoreczeniaContributor.CompanyName);
            Assert.False(wiadomosc.Odczytano);

            wiadomosci.OznaczJako(true, wiadomosci.View.Where(w => w.Id == zapisana.Id).ToList());
            wiadomosci.WczytajWiadomosci(DateTime.Today, DateTime.Today);
            Assert.True(wiadomosci.View.Single(w => w.Id == zapisana.Id).Odczytano);
            // An operator whose ID differs from the administrator's must still see the message as
            // unread after the administrator marked it.
            var inny = new WiadomosciClass(new Base.DataBase.Operatorzy { ID = baza.Administrator.ID + 1000 });
            inny.WczytajWiadomosci(DateTime.Today, DateTime.Today);
            Assert.False(inny.View.Single(w => w.Id == zapisana.Id).Odczytano);
        }

        [Fact]
        public void ListShowsTheChosenDaysAndDeletingRemovesTheMessageWithItsData()
        {
            var dzisiejsza = Zapisz("MSG-2", DateTime.Now);
            // Ten days old, so outside today's list but inside a range set on that day.
            var starsza = Zapisz("MSG-3", DateTime.Now.AddDays(-10));
            using (var dc = new Base.DataBase.BazaDataContext())
            {
                // The attachment is tied to the message only by Typ "EdoreczeniaMessage" and the
                // message id in Obiekt; deletion is expected to find it the same way.
                dc.Zalacznikis.InsertOnSubmit(new Base.DataBase.Zalaczniki { Typ = "EdoreczeniaMessage", Obiekt = dzisiejsza.Id, Nazwa = "pismo.pdf", Zalacznik = new byte[] { 1 } });
                dc.SubmitChanges();
            }

            var wiadomosci = new WiadomosciClass(baza.Administrator);
            wiadomosci.WczytajWiadomosci(DateTime.Today, DateTime.Today);
            Assert.DoesNotContain(wiadomosci.View, w => w.Id == starsza.Id);
            wiadomosci.UsunWiadomosc(wiadomosci.View.Single(w => w.Id == dzisiejsza.Id));

            using (var dc = new Edoreczenia.Base.Database.BazaDataContext())
            {
                Assert.False(dc.EdoreczeniaMessages.Any(w => w.Id == dzisiejsza.Id));
                Assert.False(dc.EdoreczeniaMessageMetadatas.Any(m => m.Id == dzisiejsza.MessageMetadataId));
            }
            using (var dc = new Base.DataBase.BazaDataContext())
                Assert.False(dc.Zalacznikis.Any(z => z.Typ == "EdoreczeniaMessage" && z.Obiekt == dzisiejsza.Id));
            // The older message must still be listed on its own day, so deleting one message
            // leaves the others.
            wiadomosci.WczytajWiadomosci(DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-10));
            Assert.Single(wiadomosci.View, w => w.Id == starsza.Id);
        }

        /// <summary>
        /// A message as the e-Doręczenia API hands it over, mapped and stored the way WiadomosciClass
        /// stores a downloaded one.
        /// </summary>
        static Edoreczenia.Base.Database.EdoreczeniaMessage Zapisz(string messageId, DateTime czas)
        {
            // Newtonsoft.Json accepts the single-quoted strings; the "s" format writes the time as
            // yyyy-MM-ddTHH:mm:ss.
            var message = JsonConvert.DeserializeObject<Message>(@"{
                'messageMetadata': { 'messageId': '" + messageId + "', 'subject': 'Wezwanie', 'timestamp': '" + czas.ToString("s") + @"',
                  'from': { 'eDeliveryAddress': 'AE:PL-11111-11111-AAAAA-11', 'contributor': { 'companyName': 'Urząd Miasta' } },
                  'to': [ { 'eDeliveryAddress': 'AE:PL-22222-22222-BBBBB-22' } ] },
                'messageControlData': { 'status': 'RECEIVED', 'labels': [ { 'label': 'INBOX', 'messageLocation': 'INBOX' } ] },
                'textBody': 'Treść wezwania' }");
            var zapisana = MapperClass.ConvertToEdoreczeniaMessage(message);
            zapisana.Guid = Guid.NewGuid();
            using (var dc = new Edoreczenia.Base.Database.BazaDataContext())
            {
                dc.EdoreczeniaMessages.InsertOnSubmit(zapisana);
                dc.SubmitChanges();
            }
            return zapisana;
        }
    }
}

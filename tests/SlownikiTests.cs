/*
 * Tests of dictionary helpers that need no database: NIP normalising and checking, address text
 * for a contractor whose optional columns are null, and reading a workflow definition from the XML
 * stored on a dictionary entry.
 */
using System.Xml.Linq;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Słowniki;
using Xunit;

namespace Sekretariat.Tests
{
    public class SlownikiTests
    {
        [Fact]
        public void NipIsNormalisedAndChecked()
        {
            // The country prefix, spaces and dashes are stripped, leaving ten digits.
            string nip = KontrahenciClass.NormalizujNip("PL 123-456-32-18");
            Assert.Equal("1234563218", nip);
            Assert.True(KontrahenciClass.ValidateNip(nip));
            // Each bad value throws InfoException instead of returning false: a wrong check digit,
            // nine digits, and a letter among the digits.
            Assert.Throws<InfoException>(() => KontrahenciClass.ValidateNip("1234563219"));
            Assert.Throws<InfoException>(() => KontrahenciClass.ValidateNip("123456321"));
            Assert.Throws<InfoException>(() => KontrahenciClass.ValidateNip("12345632A8"));
        }

        [Fact]
        public void AddressWithEmptyColumnsStoredAsNullIsPrinted()
        {
            // A row from older data: the town is set, the street, post office and flat number are NULL.
            var kontrahent = new Kontrahenci { Nazwa = "Firma", AdresMiejscowosc = "Lipowo", AdresNumerdomu = "12", AdresKodpocztowy = "11-222",
                KontaktMiejscowosc = "Nowe", KontaktNumerdomu = "3", KontaktKodpocztowy = "11-333" };
            // With no street, the town takes the street's place, so it appears twice; the null
            // columns add no spaces.
            Assert.Equal("Lipowo 12 11-222 Lipowo", kontrahent.AdresToString);
            // The envelope form uses the contact fields rather than the registered ones, and puts
            // the name, the street line and the postcode line on separate lines.
            Assert.Equal(string.Join(System.Environment.NewLine, "Firma", "Nowe 3", "11-333 Nowe"), kontrahent.AdresKoperta);
        }

        [Fact]
        public void WorkflowWithAnUnlabelledConnectorListsAndRunsItsActions()
        {
            // As the diagram is stored: a connector drawn without a label has no Content attribute.
            var rodzaj = new Slowniki { Value = XElement.Parse("<Symbol>PS<DefinicjaWorkflow><XtraSerializer><Children>" +
                "<Item1 ItemKind='DiagramShapeEx' Shape='BasicFlowchartShapes.StartEnd' Content='Wprowadzona' />" +
                "<Item2 ItemKind='DiagramShapeEx' Shape='BasicFlowchartShapes.StartEnd' Content='Zatwierdzona' />" +
                "<Item3 ItemKind='DiagramConnectorEx' BeginItem='0' EndItem='1' />" +
                "<Item4 ItemKind='DiagramShapeEx' Content='W akceptacji' />" +
                "<Item5 ItemKind='DiagramConnectorEx' BeginItem='3' EndItem='1' Content='Akceptuj' WymaganaNotatka='true' />" +
                "</Children></XtraSerializer></DefinicjaWorkflow></Symbol>") };
            // Children are numbered by position from zero, so BeginItem 3 means the fourth item,
            // 'W akceptacji', and EndItem 1 means 'Zatwierdzona'.
            var workFlow = new KorespondencjaWorkflowClass();
            workFlow.WczytajDefinicje(rodzaj);
            // Loading must survive the connector that has no Content, and only the labelled
            // connector out of 'W akceptacji' is listed as that state's action.
            Assert.Equal("Akceptuj", Assert.Single(workFlow.GetAkcje("W akceptacji")).Attribute("Content").Value);
            Assert.True(workFlow.WymagajNotatki("Akceptuj"));
            // The action leads to the shape at its connector's EndItem.
            Assert.Equal("Zatwierdzona", workFlow.GetZdarzenie("Akceptuj").Attribute("Content").Value);
        }
    }
}

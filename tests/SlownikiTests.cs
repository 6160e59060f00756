/*
 * Checks that NormalizujNip strips the country prefix, spaces and dashes down to ten digits. It
 * also checks that ValidateNip accepts that number but throws InfoException when the last digit is
 * changed, a digit is missing or a letter replaces a digit.
 */
using Sekretariat.Base;
using Sekretariat.Słowniki;
using Xunit;

namespace Sekretariat.Tests
{
    public class SlownikiTests
    {
        [Fact]
        public void NipIsNormalisedAndChecked()
        {
            string nip = KontrahenciClass.NormalizujNip("PL 123-456-32-18");
            Assert.Equal("1234563218", nip);
            Assert.True(KontrahenciClass.ValidateNip(nip));
            Assert.Throws<InfoException>(() => KontrahenciClass.ValidateNip("1234563219"));
            Assert.Throws<InfoException>(() => KontrahenciClass.ValidateNip("123456321"));
            Assert.Throws<InfoException>(() => KontrahenciClass.ValidateNip("12345632A8"));
        }
    }
}

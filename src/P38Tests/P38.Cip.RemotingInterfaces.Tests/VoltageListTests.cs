/*
 * Float volts and integer hundredths of a volt must give the same text: 3.3f and 330 both print as
 * 3.30.
 */
using Xunit;

namespace Welmelio.P38.Cip.RemotingInterfaces.Tests
{
    public class VoltageListTests
    {
        [Fact]
        public void VoltsAndHundredthsOfAVoltGiveTheSameReading()
        {
            const string expected = "3.3V = 3.30, 5V = 5.00, VIn = 12.00";

            Assert.Equal(expected, new VoltageList(3.3f, 5f, 12f).ToString());
            Assert.Equal(expected, new VoltageList(330, 500, 1200).ToString());
        }
    }
}

/*
 * Checks how FirmwareInformation reads a version byte together with a device type given as the
 * enum or as an integer code.
 */
using Xunit;

namespace Welmelio.P38.Cip.RemotingInterfaces.Tests
{
    public class FirmwareInformationTests
    {
        [Fact]
        public void VersionByteAndDeviceTypeGiveTheFirmwareString()
        {
            var fromEnum = new FirmwareInformation(12, FirmwareDeviceType.P38);
            // The integer code 4 is expected to map to FirmwareDeviceType.P38, so both instances
            // print alike.
            var fromCode = new FirmwareInformation(12, 4);

            Assert.Equal("1.2", fromEnum.Version);
            Assert.Equal("P38 (v1.2)", fromEnum.ToString());
            Assert.Equal(FirmwareDeviceType.P38, fromCode.DeviceType);
            Assert.Equal("P38 (v1.2)", fromCode.ToString());
        }

        [Fact]
        public void UndefinedDeviceTypeCodeGivesUnknown()
        {
            // Code 9 has no enum member and falls back to Unknown, while byte 25 reads as "2.5".
            var firmware = new FirmwareInformation(25, 9);

            Assert.Equal(FirmwareDeviceType.Unknown, firmware.DeviceType);
            Assert.Equal("Unknown (v2.5)", firmware.ToString());
        }
    }
}

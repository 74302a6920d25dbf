/*
 * Sends one instance of each notification and reading type, plus a MonitorType value, through a
 * BinaryFormatter round trip and checks that every field arrives unchanged, so each of these types
 * must be serializable.
 */
using Xunit;

namespace Welmelio.P38.Cip.RemotingInterfaces.Tests
{
    public class NotificationTests
    {
        [Fact]
        public void ControllerNotificationsCrossTheBoundaryIntact()
        {
            var alarm    = RemotingBoundary.RoundTrip(new AlarmCurrentOverloadEventArgs(true, true));
            var pressed  = RemotingBoundary.RoundTrip(new PowerButtonPressedEventArgs(3000, 1500));
            var released = RemotingBoundary.RoundTrip(new PowerButtonReleasedEventArgs(2500));
            var external = RemotingBoundary.RoundTrip(new ExternalAlarmStatus(true, false));
            var firmware = RemotingBoundary.RoundTrip(new FirmwareInformation(12, FirmwareDeviceType.P38));
            // Rails are given in hundredths of a volt, so 329 prints as 3.29 and 2400 as 24.00.
            var voltages = RemotingBoundary.RoundTrip(new VoltageList(329, 498, 2400));
            var monitor  = RemotingBoundary.RoundTrip(MonitorType.LorneviaDI15);

            Assert.True(alarm.Alarmed);
            Assert.True(alarm.AlarmCurrentOverload);
            Assert.Equal(3000, pressed.MillisecondsUntilShutdown);
            Assert.Equal(1500, pressed.MillisecondsButtonHeldFor);
            Assert.Equal(2500, released.MillisecondsButtonHeldFor);
            Assert.True(external.Activated);
            Assert.False(external.Tripped);
            // For firmware only the text and the raw byte are checked, so the device type is
            // covered only through ToString.
            Assert.Equal("P38 (v1.2)", firmware.ToString());
            Assert.Equal(12, firmware.VersionByte);
            Assert.Equal("3.3V = 3.29, 5V = 4.98, VIn = 24.00", voltages.ToString());
            Assert.Equal(MonitorType.LorneviaDI15, monitor);
        }
    }
}

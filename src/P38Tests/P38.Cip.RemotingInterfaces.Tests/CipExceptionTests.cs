/*
 * Checks, for each CIP fault type in turn, that a thrown instance is caught as a CipException and
 * crosses a BinaryFormatter round trip with its exact type, message and inner exception.
 */
using System;
using Xunit;

namespace Welmelio.P38.Cip.RemotingInterfaces.Tests
{
    public class CipExceptionTests
    {
        [Theory]
        [InlineData(typeof(CipException))]
        [InlineData(typeof(CipInvalidChecksumException))]
        [InlineData(typeof(CipTimeoutException))]
        [InlineData(typeof(CipUnrecognisedMessageException))]
        [InlineData(typeof(UnrecognisedFirmwareException))]
        public void CipFaultIsCaughtAsCipExceptionAndCrossesTheBoundary(Type faultType)
        {
            var    inner = new TimeoutException("no reply from the board");
            // CreateInstance needs a (string, Exception) constructor on each type. Without one it
            // raises MissingMethodException, which is no CipException, so ThrowsAny fails that
            // case.
            Action fault = () => { throw (Exception)Activator.CreateInstance(faultType, "CIP fault", inner); };

            var caught = Assert.ThrowsAny<CipException>(fault);

            var received = RemotingBoundary.RoundTrip(caught);

            Assert.IsType(faultType, received);
            Assert.Equal("CIP fault", received.Message);
            Assert.IsType<TimeoutException>(received.InnerException);
            Assert.Equal("no reply from the board", received.InnerException.Message);
        }
    }
}

/*
 * Checks SerializableException.ConvertException. An exception whose type is not serializable comes
 * back wrapped, keeping its type name, message, source, stack trace and inner chain across a round
 * trip. A serializable exception passes through as the same instance, and null is refused.
 */
using System;
using Xunit;

namespace Welmelio.P38.Cip.RemotingInterfaces.Tests
{
    public class SerializableExceptionTests
    {
        [Fact]
        public void ExceptionOfAnUnserializableTypeCrossesTheBoundaryWrapped()
        {
            Exception thrown = null;
            // The exception is thrown and caught rather than only constructed, so that StackTrace
            // and Source get filled in; otherwise the NotNull check fails.
            try
            {
                throw new BoardFaultException("checksum mismatch", new BoardFaultException("bad frame", null));
            }
            catch (BoardFaultException e)
            {
                thrown = e;
            }

            var received = Assert.IsType<SerializableException>(
                RemotingBoundary.RoundTrip(SerializableException.ConvertException(thrown)));

            Assert.Equal(typeof(BoardFaultException).FullName, received.TypeName);
            Assert.Equal("checksum mismatch", received.Message);
            Assert.Equal(thrown.Source, received.Source);
            Assert.Equal(thrown.StackTrace, received.StackTrace);
            Assert.NotNull(received.StackTrace);
            // The inner exception is wrapped as well, since its TypeName is read through the typed
            // property.
            Assert.Equal(typeof(BoardFaultException).FullName, received.InnerException.TypeName);
            Assert.Equal("bad frame", received.InnerException.Message);

            Exception receivedAsException = received;
            Assert.Equal("checksum mismatch", receivedAsException.Message);
            Assert.Equal(thrown.Source, receivedAsException.Source);
            // The base Exception reference must return the same inner object as the typed
            // property.
            Assert.Same(received.InnerException, receivedAsException.InnerException);
        }

        [Fact]
        public void ExceptionOfASerializableTypeIsReturnedUnchanged()
        {
            var timeout = new CipTimeoutException("no reply");

            // Same rather than Equal, so no copy may be made.
            Assert.Same(timeout, SerializableException.ConvertException(timeout));
        }

        [Fact]
        public void NullIsRefused()
        {
            Assert.Throws<ArgumentNullException>(() => SerializableException.ConvertException(null));
        }

        // Not [Serializable]: the kind of exception that ConvertException must wrap.
        private class BoardFaultException : Exception
        {
            public BoardFaultException(string message, Exception innerException) : base(message, innerException) {}
        }
    }
}

/*
 * CipException subtype for a timeout; it forwards the standard constructors to its base and adds
 * no state.
 */
using System;
using System.Runtime.Serialization;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class CipTimeoutException : CipException
    {
        public CipTimeoutException() {}
        public CipTimeoutException(string message) : base(message) {}
        public CipTimeoutException(string message, Exception innerException) : base(message, innerException) {}
        /// <summary>
        /// Needed so the serializer can rebuild the exception after transport.
        /// </summary>
        protected CipTimeoutException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}

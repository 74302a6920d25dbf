/*
 * CipException subtype for firmware that is not recognised; it only forwards the standard
 * constructors to its base.
 */
using System;
using System.Runtime.Serialization;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class UnrecognisedFirmwareException : CipException
    {
        public UnrecognisedFirmwareException() {}
        public UnrecognisedFirmwareException(string message) : base(message) {}
        public UnrecognisedFirmwareException(string message, Exception innerException) : base(message, innerException) {}
        /// <summary>
        /// Deserialization constructor, needed because the class is marked [Serializable].
        /// </summary>
        protected UnrecognisedFirmwareException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}

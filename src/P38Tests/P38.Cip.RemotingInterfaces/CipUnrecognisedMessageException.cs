/*
 * CipException subtype for a message that is not recognised; it forwards the standard constructors
 * to its base and adds no state.
 */
using System;
using System.Runtime.Serialization;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class CipUnrecognisedMessageException : CipException
    {
        public CipUnrecognisedMessageException() {}
        public CipUnrecognisedMessageException(string message) : base(message) {}

        public CipUnrecognisedMessageException(string message, Exception innerException)
            : base(message, innerException) {}

        /// <summary>
        /// Deserialization constructor, needed because the class is marked [Serializable] and
        /// Exception is ISerializable.
        /// </summary>
        protected CipUnrecognisedMessageException(SerializationInfo info, StreamingContext context)
            : base(info, context) {}
    }
}

/*
 * CipException subtype for a bad checksum; it forwards the standard exception constructors to its
 * base and adds no state of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class CipInvalidChecksumException : CipException
    {
        public CipInvalidChecksumException(){}
        public CipInvalidChecksumException(string message) : base(message) {}
        public CipInvalidChecksumException(string message, Exception innerException) : base(message, innerException) {}
        /// <summary>
        /// Needed so the serializer can rebuild the exception, since the class is marked
        /// [Serializable].
        /// </summary>
        protected CipInvalidChecksumException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}

/*
 * Base exception for this namespace's device errors; the timeout, checksum, unrecognised-message
 * and unrecognised-firmware exceptions derive from it, so one catch of this type covers those
 * four.
 */
using System;
using System.Runtime.Serialization;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class CipException : Exception
    {
        public CipException(){}
        public CipException(string message) : base(message) { }
        public CipException(string message, Exception innerException) : base(message, innerException) {}
        /// <summary>
        /// Lets the exception be rebuilt when it is deserialized.
        /// </summary>
        protected CipException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}

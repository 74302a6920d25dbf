/*
 * Wraps an exception in a form that can be serialized by copying its source, message, type name
 * and stack trace into settable properties, and it wraps the inner exception chain recursively.
 * ConvertException is the entry point: it returns serializable exceptions unchanged and wraps all
 * others. GetObjectData and the protected constructor write and read the copied values under their
 * own keys, alongside the base Exception data.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class SerializableException : Exception, ISerializable
    {
        // Constructors
        public SerializableException()
        {
        }

        public SerializableException(string message)
            : base(message)
        {
        }

        public SerializableException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The inner exception is wrapped inside the base call, so a chain A to B to C becomes
        /// three nested SerializableExceptions, each with its own copied fields.
        /// </summary>
        public SerializableException(Exception exceptionToSerialize)
            : base(exceptionToSerialize?.Message,
                   exceptionToSerialize?.InnerException == null ? null : new SerializableException(exceptionToSerialize.InnerException))
        {
            // The ?. operators in the base call let a null argument reach this check, so the
            // caller gets ArgumentNullException rather than NullReferenceException.
            if (exceptionToSerialize == null)
            {
                throw new ArgumentNullException("exceptionToSerialize");
            }

            // The new Source property hides the base one, so the chained assignment sets the
            // hiding property first and then copies the same value into base.Source.
            base.Source = Source = exceptionToSerialize.Source;
            Message = exceptionToSerialize.Message;
            TypeName = exceptionToSerialize.GetType().FullName;
            StackTrace = exceptionToSerialize.StackTrace;
            if (exceptionToSerialize.InnerException != null)
            {
                // Reuses the wrapper already built in the base call; the cast holds because the
                // base call receives only a SerializableException or null.
                InnerException = (SerializableException)base.InnerException;
            }
        }

        public static Exception ConvertException(Exception exceptionToConvert)
        {
            if (exceptionToConvert == null)
            {
                throw new ArgumentNullException("exceptionToConvert");
            }

            // For example, a type marked [Serializable] comes back as the same instance, and a
            // type without the attribute is copied into a new SerializableException.
            if (exceptionToConvert.GetType().IsSerializable)
            {
                return exceptionToConvert;
            }

            return new SerializableException(exceptionToConvert);
        }

        public string TypeName { get; set; }

        /// <summary>
        /// These new members hide the Exception ones: code that holds the object as Exception sees
        /// the base values, and code typed as SerializableException sees the copies.
        /// </summary>
        public new string Message { get; set; }

        public new string StackTrace { get; set; }

        public new SerializableException InnerException { get; set; }

        public new string Source { get; set; }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first so the standard Exception fields survive; the extra keys
            // then carry the copied values, read back by the protected constructor.
            base.GetObjectData(info, context);
            if (info == null) return;
            info.AddValue("WrappedSource", Source);
            info.AddValue("WrappedMessage", Message);
            info.AddValue("TypeName", TypeName);
            info.AddValue("StackTrace", StackTrace);
            info.AddValue("WrappedInnerException", InnerException);
        }

        // Constructor provided for deserializing the objects
        protected SerializableException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null) return;
            Source = info.GetString("WrappedSource");
            Message = info.GetString("WrappedMessage");
            TypeName = info.GetString("TypeName");
            StackTrace = info.GetString("StackTrace");
            // A null stored under this key comes back as null through the as cast, which ends the
            // inner chain.
            InnerException = info.GetValue("WrappedInnerException", typeof(SerializableException)) as SerializableException;
        }
    }
}

using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Welmelio.P38.Cip.RemotingInterfaces.Tests
{
    /// <summary>
    /// Sends a value across the remoting boundary as .NET Remoting does: a BinaryFormatter round trip.
    /// </summary>
    internal static class RemotingBoundary
    {
        public static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();

            using (var stream = new MemoryStream())
            {
                // BinaryFormatter throws SerializationException when the value's type is not
                // serializable.
                formatter.Serialize(stream, value);
                // Rewind after writing, or Deserialize starts reading at the end.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}

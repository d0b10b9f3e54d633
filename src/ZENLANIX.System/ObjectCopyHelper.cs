/*
 * Deep-copies an object graph by binary-serializing it into memory and deserializing the result.
 * Every type in the graph must be marked serializable, or Serialize throws.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZENLANIX.System
{
    public static class ObjectCopyHelper
    {
        public static T DeepCopy<T>(T item)
        {
            BinaryFormatter formatter = new BinaryFormatter();

            MemoryStream streamIn = new MemoryStream();
            formatter.Serialize(streamIn, item);
            streamIn.Seek(0, SeekOrigin.Begin);

            T copy = (T)formatter.Deserialize(streamIn);
            streamIn.Close();

            return copy;
        }
    }
}

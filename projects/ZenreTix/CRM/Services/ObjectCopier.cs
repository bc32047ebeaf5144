using System;
using System.IO;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    public static class ObjectCopier
    {
        // Deep-copy an object using WCF serialization to create
        // a new instance.
        public static T Clone<T>(T source)
        {
            // Checked before the null test, so a non-serializable T throws even when source is
            // null.
            if (!typeof(T).IsSerializable)
                throw new ArgumentException("The type must be serializable.", "source");

            // Don't serialize a null object, simply return the default for that object
            if (object.ReferenceEquals(source, null))
                return default(T);

            // Uses the runtime type, so a derived instance is copied with all its members instead
            // of being cut down to T.
            var ser = new DataContractSerializer(source.GetType());

            using (Stream serStream = new MemoryStream())
            {
                ser.WriteObject(serStream, source);
                // Rewinds so that reading starts at the bytes just written.
                serStream.Seek(0, SeekOrigin.Begin);

                return (T)ser.ReadObject(serStream);
            }
        }
    }
}

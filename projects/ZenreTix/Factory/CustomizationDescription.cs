/*
 * Round-trips a CustomizationDescription through text. Save writes it with DataContractSerializer
 * into memory and returns the bytes as Base64. Load decodes that Base64 and deserializes it back,
 * throwing if the text is not valid Base64.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using ZenreTix.Exceptions;
using ZenreTix.Services.FileService;

namespace ZenreTix.Factory
{
    [Serializable]
    class CustomizationDescription
    {
        public string Save()
        {
           var stream = new MemoryStream();
            var serializer = new DataContractSerializer(typeof(CustomizationDescription));
            serializer.WriteObject(stream, this);
            return Convert.ToBase64String(stream.ToArray());
        }

        public static CustomizationDescription Load(string persisted)
        {
            var stream = Convert.FromBase64String(persisted).ToStream();
            var serializer = new DataContractSerializer(typeof(CustomizationDescription));
            return (CustomizationDescription) serializer.ReadObject(stream);
        }

    }
}

using System.Xml.Serialization;
using System.IO;

using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.BatchProcessing
{
	/// <summary>
	/// Provides helper functions for running batch tasks
	/// </summary>
	public static class BatchTaskUtility
	{
		/// <summary>
		/// Serialize a task parameter to XML
		/// </summary>
		/// <typeparam name="T">The serializable type for BatchTaskInfo parameters</typeparam>
		/// <param name="objectToSerialize">The object to serialize</param>
		/// <returns>The serialized XML parameter as a string</returns>
		public static string SerializeParameter<T>(T objectToSerialize)
		{
			// A null value becomes an empty string, which DeserializeParameter turns back into
			// default(T).
			if (objectToSerialize == null)
				return string.Empty;

			using (var stringWriter = new StringWriter())
			{
				// Serializes with the declared type T rather than the runtime type, so a derived
				// instance must be known to the serializer for T.
				var serializer = new XmlSerializer(typeof(T));
				serializer.Serialize(stringWriter, objectToSerialize);
				return stringWriter.ToString();
			}
		}

		/// <summary>
		/// Deserialize an XML formatted task parameter into an object
		/// </summary>
		/// <typeparam name="T">The type to deserialize into</typeparam>
		/// <param name="serializedData">The serialized parameter information in XML format</param>
		/// <returns>An instance of <typeparamref name="T"/> from the XML serialized information</returns>
		public static T DeserializeParameter<T>(string serializedData)
		{

			// Null, empty or whitespace-only input yields default(T) instead of an XML parse
			// error.
			if (string.IsNullOrWhiteSpace(serializedData))
				return default(T);

			using (StringReader stringReader = new StringReader(serializedData))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(T));
				return (T)serializer.Deserialize(stringReader);
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Util
{
    public sealed class SerializationHelper
	{
		private SerializationHelper()
		{ }

		/// <summary>
		/// Disposable scope for reading XML. Entering it may step past a wrapper start element, and
		/// disposing it consumes the matching end element.
		/// </summary>
		public class ReadXmlHelper : IDisposable
		{
			private readonly string _firstElementName;
			private readonly bool _bNeedWriteElement;
			private readonly XmlReader _reader;
			internal ReadXmlHelper(XmlReader reader,string firstElementName)
			{
				_reader = reader;
				_firstElementName = firstElementName;
				//Skip the start element, because we were probably asked from the container.
				if (reader.IsStartElement())
				{
					// Steps into the container only when the current element is not the expected
					// one. After that, the next element must match the name or parsing fails.
					if (firstElementName==null || reader.LocalName != firstElementName)
					{
						_reader.ReadStartElement();
						_reader.MoveToContent();
						if(firstElementName!=null && _reader.LocalName!=firstElementName)
							throw new SoException(string.Format("Failed to parse element {0}",_reader.Name), true);
						_bNeedWriteElement = true;
						return;
					}
				}
				// Reached when no wrapper was consumed; the end element is then left for the
				// caller.
				System.Diagnostics.Trace.WriteLine("Did not remove element " + reader.Name);
			}

			void IDisposable.Dispose()
			{
				_reader.MoveToContent();
				if (_bNeedWriteElement)
				{
					// The read must finish exactly on the wrapper's end element, otherwise
					// disposal throws.
					if (_reader.NodeType != XmlNodeType.EndElement)
						throw new SoException(String.Format("Expecting end element, but was {0} of type {1} with value {2}", _reader.NodeType.ToString(), _reader.Name, _reader.Value), true);
					_reader.ReadEndElement();
				}
			}

		}

		public static ReadXmlHelper EnterReadXml(XmlReader reader, string firstElementName)
		{
			return new ReadXmlHelper(reader, firstElementName);
		}
		#region CreateSerializer
		/// <summary>
		/// Havning the cache here prevents an InvalidOperationException from being raised by the XmlSerializer constructor.
		/// Have solved this with caching in XmlSerializer, but we the following description is kept interesting:
		/// The InvalidOperationException thrown during cache miss is caused by unknown concurrency problems.
		/// We used SafeCreateSerializer to handle the exception, but it still caused inconsistency problems
		/// in the later use of the serializer. The search for the real cause has been unsuccessful, and we
		/// may not know why caching the serializer circumvents the problem.
		/// </summary>
		/// <param name="targetType"></param>
		/// <param name="rootElementName"></param>
		/// <returns></returns>
		public static XmlSerializer CreateSerializer(Type targetType, string rootElementName)
		{
			XmlSerializer retVal = null;
			// A writer lock is taken even on cache hits, so lookups run one at a time. This keeps
			// the check and the add atomic.
			_lock.WithWriterLock(() =>
			{
				// The cache is keyed by type only. A later call with a different rootElementName
				// gets the serializer built with the first name.
				if (xmlSerializers.ContainsKey(targetType))
				{
					retVal = (xmlSerializers[targetType] as XmlSerializer);
				}
				else
				{
					var o = new XmlRootAttribute(rootElementName)
					{
						Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0"
					};
					var ser = new XmlSerializer(targetType, o);
					xmlSerializers.Add(targetType, ser);
					retVal = ser;
				}
			});
			return retVal;
		}
		#endregion CreateSerializer

		/// <summary>
		/// Public and mutable; changes made outside the lock bypass its protection.
		/// </summary>
		public static Dictionary<Type, XmlSerializer> xmlSerializers = new Dictionary<Type, XmlSerializer>();
		static readonly ReaderWriterLock _lock = new ReaderWriterLock();
	}
}

/*
 * Data contract for a received message: addressing, content and its format, a session key and a
 * plugin name, all strings serialized in Order after Carrier's members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services86
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
	public class IncomingMessage : Carrier
	{
		public IncomingMessage()
		{
		}

		/// <summary>
		/// To comes before From here, the reverse of OutgoingMessage, so the element order differs
		/// between the two contracts.
		/// </summary>
		[DataMember(Order = 10)]
		public  System.String To { get; set; }

		[DataMember(Order = 11)]
		public  System.String From { get; set; }

		[DataMember(Order = 12)]
		public  System.String Content { get; set; }

		[DataMember(Order = 13)]
		public  System.String Format { get; set; }

		[DataMember(Order = 14)]
		public  System.String SessionKey { get; set; }

		[DataMember(Order = 15)]
		public  System.String Plugin { get; set; }
	} // end class IncomingMessage
} // end namespace ZenreTix.Services86

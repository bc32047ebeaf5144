/*
 * Describes a message to send: sender, recipient, content and format as strings, an Int32 parent
 * message id and a suggested session key.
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
	public class OutgoingMessage : Carrier
	{
		public OutgoingMessage()
		{
		}

		[DataMember(Order = 10)]
		public  System.String From { get; set; }

		[DataMember(Order = 11)]
		public  System.String To { get; set; }

		[DataMember(Order = 12)]
		public  System.String Content { get; set; }

		[DataMember(Order = 13)]
		public  System.String Format { get; set; }

		/// <summary>
		/// Being an Int32, an unset parent id serializes as 0, not as an absent element.
		/// </summary>
		[DataMember(Order = 14)]
		public  System.Int32 ParentMessagingId { get; set; }

		/// <summary>
		/// A plain string on the wire; nothing in this type checks or fills it.
		/// </summary>
		[DataMember(Order = 15)]
		public  System.String SuggestedSessionKey { get; set; }
	} // end class OutgoingMessage
} // end namespace ZenreTix.Services86

/*
 * Serializable outbound message with sender, recipient, content, format, parent messaging id and
 * suggested session key, written in DataMember Order from 10 to 15.
 */
using System.Runtime.Serialization;
using System;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class OutgoingMessage : Carrier
	{
		[DataMember(Order = 10)]
		public string From { get; set; }

		[DataMember(Order = 11)]
		public string To { get; set; }

		[DataMember(Order = 12)]
		public string Content { get; set; }

		[DataMember(Order = 13)]
		public string Format { get; set; }

		/// <summary>
		/// Defaults to 0 when the message has no parent.
		/// </summary>
		[DataMember(Order = 14)]
		public int ParentMessagingId { get; set; }

		[DataMember(Order = 15)]
		public string SuggestedSessionKey { get; set; }

    }
}

/*
 * Serializable delivery result pairing a numeric status code and its description with the id of
 * the messaging record it refers to.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class MessageDeliveryStatus : Carrier
	{
		[DataMember(Order = 10)]
		public int Status { get; set; }

		[DataMember(Order = 11)]
		public string StatusDescription { get; set; }

		[DataMember(Order = 12)]
		public int MessagingId { get; set; }
	}
}

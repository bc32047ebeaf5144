/*
 * Reports a delivery outcome as an Int32 Status with a text description, plus the Int32
 * MessagingId of the message concerned.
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
	public class MessageDeliveryStatus : Carrier
	{
		public MessageDeliveryStatus()
		{
		}

		[DataMember(Order = 10)]
		public  System.Int32 Status { get; set; }

		[DataMember(Order = 11)]
		public  System.String StatusDescription { get; set; }

		/// <summary>
		/// Same type as OutgoingMessage.ParentMessagingId; an unset value serializes as 0.
		/// </summary>
		[DataMember(Order = 12)]
		public  System.Int32 MessagingId { get; set; }
	} // end class MessageDeliveryStatus
} // end namespace ZenreTix.Services86

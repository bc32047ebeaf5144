/*
 * Serializable inbound message with recipient, sender, content, format name, session key and
 * plugin name, all strings, in DataMember Order from 10 to 15.
 */
using System.Runtime.Serialization;
using System;
namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class IncomingMessage : Carrier
	{
		/// <summary>
		/// To comes before From here, and OutgoingMessage reverses the two.
		/// </summary>
		[DataMember(Order = 10)]
		public string To { get; set; }

		[DataMember(Order = 11)]
		public string From { get; set; }

		[DataMember(Order = 12)]
		public string Content { get; set; }

		[DataMember(Order = 13)]
		public string Format { get; set; }

		[DataMember(Order = 14)]
		public string SessionKey { get; set; }

		[DataMember(Order = 15)]
		public string Plugin { get; set; }

	}
}

/*
 * Serializable description of a provider: its name, the messaging formats it supports and whether
 * it supports configuration.
 */
using System.Runtime.Serialization;
using System;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class ProviderInfo : Carrier
	{
		[DataMember(Order = 10)]
		public string Name { get; set; }

		/// <summary>
		/// The array is null unless set, and may also be empty.
		/// </summary>
		[DataMember(Order = 11)]
		public string[] SupportedMessagingFormats { get; set; }

		[DataMember(Order = 12)]
		public bool SupportsConfig { get; set; }

	}

}

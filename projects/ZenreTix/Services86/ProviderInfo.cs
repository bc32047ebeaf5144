/*
 * Describes a provider by name, the messaging format strings it lists, and whether it supports
 * configuration.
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
	public class ProviderInfo : Carrier
	{
		public ProviderInfo()
		{
		}

		[DataMember(Order = 10)]
		public  System.String Name { get; set; }

		/// <summary>
		/// An array that stays null when unset, so readers should handle null as well as empty.
		/// </summary>
		[DataMember(Order = 11)]
		public  System.String[] SupportedMessagingFormats { get; set; }

		[DataMember(Order = 12)]
		public  System.Boolean SupportsConfig { get; set; }
	} // end class ProviderInfo
} // end namespace ZenreTix.Services86

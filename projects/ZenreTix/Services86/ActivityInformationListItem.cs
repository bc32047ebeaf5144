/*
 * Pairs a Date with an ActivitySummary as a Services86 data contract, serialized after the members
 * it inherits from Carrier.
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
	public class ActivityInformationListItem : Carrier
	{
		public ActivityInformationListItem()
		{
		}

		[DataMember(Order = 10)]
		public  System.DateTime Date { get; set; }

		/// <summary>
		/// Order 11 places this element after Date on the wire.
		/// </summary>
		[DataMember(Order = 11)]
		public  ActivitySummary ActivityInformation { get; set; }
	} // end class ActivityInformationListItem
} // end namespace ZenreTix.Services86

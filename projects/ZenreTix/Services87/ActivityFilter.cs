/*
 * Data contract for an activity query: a date range plus associate, group and future-date
 * selection lists, serialized in the sequence given by each member's Order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class ActivityFilter : Carrier
	{
		/// <summary>
		/// Unset dates go out as DateTime.MinValue, since DateTime is a value type.
		/// </summary>
		[DataMember(Order = 10)]
		public System.DateTime FromDate { get; set; }

		[DataMember(Order = 11)]
		public System.DateTime ToDate { get; set; }

		[DataMember(Order = 12)]
		public SelectableMDOListItem[] AssociateList {get; set;}

		[DataMember(Order = 13)]
		public SelectableMDOListItem[] GroupList {get; set;}

		[DataMember(Order = 14)]
		public MDOListItem[] FutureDateList {get; set;}		
	}
}

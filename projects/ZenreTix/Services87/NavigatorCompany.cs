/*
 * Serializable item with an integer id, a display value and a tooltip string, serialized in Order
 * 10 to 12.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class NavigatorCompany : Carrier
	{
		[DataMember(Order = 10)]
		public int Id { get; set; }

		[DataMember(Order = 11)]
		public string Value { get; set; }

		[DataMember(Order = 12)]
		public string Tooltip { get; set; }
	}
}

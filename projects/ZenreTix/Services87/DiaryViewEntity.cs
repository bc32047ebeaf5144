/*
 * Serializable diary view definition holding an id, name, tooltip, visible column count, rank,
 * owning associate id, a selectable associate list and a time zone location id, in DataMember
 * Order from 10 to 17.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class DiaryViewEntity : Carrier
	{
		[DataMember(Order = 10)]
		public int DiaryViewId { get; set; }

		[DataMember(Order = 11)]
		public string Name { get; set; }

		[DataMember(Order = 12)]
		public string Tooltip { get; set; }

		/// <summary>
		/// VisibleColumns and Rank are shorts, so values above 32767 cannot be carried.
		/// </summary>
		[DataMember(Order = 13)]
		public short VisibleColumns { get; set; }

		[DataMember(Order = 14)]
		public short Rank { get; set; }

		[DataMember(Order = 15)]
		public int AssocId { get; set; }

		/// <summary>
		/// The array stays null unless assigned.
		/// </summary>
		[DataMember(Order = 16)]
		public SelectableMDOListItem[] AssociateList { get; set; }

		[DataMember(Order = 17)]
		public int TzLocationId { get; set; }
	}
}

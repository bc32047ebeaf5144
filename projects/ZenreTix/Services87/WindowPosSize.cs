/*
 * Serializable window placement record. It stores the owner window name, person and associate ids,
 * an extra id and extra text, and the window's height, left x, show state, upper y and width, plus
 * its own record id. Everything is written in DataMember Order from 10 to 20.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class WindowPosSize : Carrier
	{
		[DataMember(Order = 10)]
		public string OwnerWindow { get; set; }

		[DataMember(Order = 11)]
		public int PersonId { get; set; }

		[DataMember(Order = 12)]
		public int AssociateId { get; set; }

		[DataMember(Order = 13)]
		public int ExtraId { get; set; }

		[DataMember(Order = 14)]
		public string ExtraInfo { get; set; }

		[DataMember(Order = 15)]
		public int Height { get; set; }

		[DataMember(Order = 16)]
		public int LeftX { get; set; }

		/// <summary>
		/// State sits between LeftX and UpperY in Order, so the coordinates are not adjacent on the
		/// wire.
		/// </summary>
		[DataMember(Order = 17)]
		public ShowWindowState State { get; set; }

		[DataMember(Order = 18)]
		public int UpperY { get; set; }

		[DataMember(Order = 19)]
		public int Width { get; set; }

		/// <summary>
		/// The record's own id is last, at Order 20, and defaults to 0 until set.
		/// </summary>
		[DataMember(Order = 20)]
		public int WindowPosSizeId { get; set; }
	}
}

/*
 * Serializable address carrier with WGS84 coordinates, localized field rows, street and postal
 * structured parts, and a formatted string, written in ascending DataMember Order from 10 to 15.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class Address : Carrier
	{
		/// <summary>
		/// Both coordinates default to 0, so a missing position reads as 0,0.
		/// </summary>
		[DataMember(Order = 10)]
		public double Wgs84Latitude { get; set; }

		[DataMember(Order = 11)]
		public double Wgs84Longitude { get; set; }

		/// <summary>
		/// Jagged array: each inner array is one row of localized fields, and rows may differ in
		/// length or be null.
		/// </summary>
		[DataMember(Order = 12)]
		public LocalizedField[][] LocalizedAddress { get; set; }

		[DataMember(Order = 13)]
		public StructuredAddress Street { get; set; }

		[DataMember(Order = 14)]
		public StructuredAddress Postal { get; set; }

		[DataMember(Order = 15)]
		public string Formatted { get; set; }
	}
}

using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// MrMrsHeadingLinkRecordData
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MrMrsHeadingLinkRecordData
	{
		/// <summary>
		/// Primary key for the MrMrsHeadingLink table.
		/// </summary>
		public int MrmrsheadinglinkId;

		public int MrMrsId;

		public int HeadingId;

		/// <summary>
		/// Date when row was created.
		/// </summary>
		public DateTime Registered = System.DateTime.MinValue;

		/// <summary>
		/// The associate.associate_id that register this row
		/// </summary>
		public int RegisteredAssociateId;

		/// <summary>
		/// Date when row was last updated.
		/// </summary>
		public DateTime Updated = System.DateTime.MinValue;

		/// <summary>
		/// The associate.associate_id that last updated this row
		/// </summary>
		public int UpdatedAssociateId;

		/// <summary>
		/// Keeps count of how many time this row has been updated
		/// </summary>
		public short UpdatedCount;
	}
}

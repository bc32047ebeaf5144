using System;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Used as a data storage for BusinessHeadingLink records of the REST interface.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class BusinessHeadingLinkRecordData
	{
		#region ... Internal Fields ...
		/// <summary>
		/// Field names and defaults match the current-value fields of BusinessHeadingLinkRow; dates
		/// start at DateTime.MinValue like the row's.
		/// </summary>
		public int BusinessheadinglinkId;
		public int BusinessId;
		public int HeadingId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

		#endregion
	}
}

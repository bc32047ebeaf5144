using System;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class IntentGroupLinkRecordData
	{
		/// <summary>
		/// Zero, the default value, is the same value the row uses to mark a record that has not
		/// been saved.
		/// </summary>
		public int IntentgrouplinkId;
		/// <summary>
		/// Foreign key to intent.intentid
		/// </summary>
		public int IntentId;
		/// <summary>
		/// Foreign key to groups.group_id
		/// </summary>
		public int GroupId;
		/// <summary>
		/// Field: Registered
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		/// <summary>
		/// Foreign key to associate.associate_id
		/// </summary>
		public int RegisteredAssociateId;
		/// <summary>
		/// Field: Updated
		/// </summary>
		public DateTime Updated = DateTime.MinValue;
		/// <summary>
		/// Foreign key to associate.associate_id
		/// </summary>
		public int UpdatedAssociateId;
		/// <summary>
		/// Field: UpdatedCount
		/// </summary>
		public short UpdatedCount;
	}
}

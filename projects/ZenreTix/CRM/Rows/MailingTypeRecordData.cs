using System;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Text;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
	#region MailingTypeRecordData

	/// <summary>
	/// A plain copy of the row's columns, with the same starting values as a new row. It has no
	/// change tracking, no events and no read-right checks.
	/// </summary>
	public class MailingTypeRecordData
	{
		/// <summary>Identity column. The key of this table. The primary key.</summary>
		public int MailingTypeId;
		/// <summary>Maximum string length: 100</summary>
		public string Name = string.Empty;
		/// <summary>A tooltip for the channel
		/// <para/>Maximum string length: 200</summary>
		public string Tooltip = string.Empty;
		/// <summary>Used to define a channels importance, 1 being highest importance.
		/// </summary>
		public short Rank;
		/// <summary>Used to mark the record as deleted.</summary>
		public short Deleted;
		/// <summary>Timestamp of when a row is created</summary>
		public DateTime Registered = DateTime.MinValue;
		/// <summary>The associateId of the user that registered the record.</summary>
		public int RegisteredAssociateId;
		/// <summary>Timestamp of when a row is updated</summary>
		public DateTime Updated = DateTime.MinValue;
		/// <summary>The associateId of the user that last updated the record.</summary>
		public int UpdatedAssociateId;
		/// <summary>Incremented each time a row is updated.</summary>
		public short UpdatedCount;
	}
	#endregion
}

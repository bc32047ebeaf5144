using System;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Data.TableScript;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// ComptrHeadingLinkRecordData holds a record where all the column values are held together,
	/// and can be accessed using the name of the field.
	/// RecordData is used when inserting a new record into the database.
	/// Also it is possible to use the RecordData to construct a new instance of
	/// the row you want to handle. If you need access to the columns in a high
	/// performance mode RecordData is not the right one to use.
	/// When you insert the RecordData you make sure all mandatory columns are set to a valid
	/// value.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ComptrHeadingLinkRecordData
	{
		/// <summary>
		/// Both dates start at MinValue, the same as the row's defaults.
		/// </summary>
		public DateTime Registered = System.DateTime.MinValue;

		public DateTime Updated = System.DateTime.MinValue;

		/// <summary>
		/// Number fields start at 0, and on a row a key of 0 means the row is new.
		/// </summary>
		public int ComptrheadinglinkId;

		public int ComptrId;

		public int HeadingId;

		public int RegisteredAssociateId;

		public int UpdatedAssociateId;

		public short UpdatedCount;

		public ComptrHeadingLinkRecordData()
		{
		}
	}
}

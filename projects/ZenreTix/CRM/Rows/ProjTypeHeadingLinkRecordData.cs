/*
 * Holds the eight ProjTypeHeadingLink column values as public fields with no logic of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Summary description for ProjTypeHeadingLinkRecordData.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProjTypeHeadingLinkRecordData
	{
		/// <summary>
		/// Defaults to zero, the key value ProjTypeHeadingLinkRow.IsNew treats as a row not yet
		/// stored.
		/// </summary>
		public Int32 ProjtypeheadinglinkId;
		public Int32 ProjTypeId;
		public Int32 HeadingId;
		/// <summary>
		/// Starts at DateTime.MinValue, the same initial value ProjTypeHeadingLinkRow gives its
		/// date fields.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public Int32 RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public Int32 UpdatedAssociateId;
		public Int16 UpdatedCount;
		
	
		public ProjTypeHeadingLinkRecordData()
		{
		}
	}

}

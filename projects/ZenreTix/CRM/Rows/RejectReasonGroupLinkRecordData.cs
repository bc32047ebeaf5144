/*
 * Holds one reject-reason group link as plain public fields with no behaviour. Both DateTime
 * fields start at DateTime.MinValue, like the row class's fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
    public class RejectReasonGroupLinkRecordData
    {
    	public int RejectreasongrouplinkId;
		public int RejectreasonId;
		public int GroupId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;	
    }
}

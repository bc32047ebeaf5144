/*
 * Carries one MrMrsGroupLink record as plain public fields, one per column, with no behaviour of
 * its own; both timestamps start at DateTime.MinValue and the count column is a 16-bit integer.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary src="doc/MrMrsGroupLinkRecordData/class_doc.xml" />
	[ExcludeFromCodeCoverage]
	public class MrMrsGroupLinkRecordData
	{
		public int MrmrsgrouplinkId;
        public int MrMrsId;
        public int GroupId;
        public System.DateTime Registered = System.DateTime.MinValue; 
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue; 
        public int UpdatedAssociateId;
        public System.Int16 UpdatedCount;
	}
}

/*
 * Holds one link row's column values as plain public fields with no change tracking; the two
 * timestamps start at DateTime.MinValue and every other field at zero.
 */
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ContIntGroupLinkRecordData
	{
		
		public int ContintgrouplinkId;
		public int ContIntId;
		public int GroupId;
		public System.DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		
		public ContIntGroupLinkRecordData()
		{
		}
	}
}

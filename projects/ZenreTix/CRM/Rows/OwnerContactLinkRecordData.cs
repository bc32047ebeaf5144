/*
 * Holds one owner-contact link record as plain public fields, with Remark starting as an empty
 * string and both timestamps as DateTime.MinValue rather than null or the type default.
 */
using System;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class OwnerContactLinkRecordData
	{
		public int OwnerContactLinkId; 
		public int ContactId; 
		public string Remark = String.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}

/*
 * Holds one email folder record as plain public fields. Strings start empty and dates start at
 * DateTime.MinValue, so a new instance has no null text or unset dates.
 */
using System;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class EmailFolderRecordData
	{
		public EmailFolderRecordData()
		{
		}

		public int EmailFolderId;
		public int AccountId;
		public int ParentFolderId;
		public string Name = string.Empty;
		public int Attributes;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public string FolderSeparator = string.Empty;
	}
}

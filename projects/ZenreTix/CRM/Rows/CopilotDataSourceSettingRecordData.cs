/*
 * Plain holder for one CopilotDataSourceSetting record, carrying the same nine columns as the row
 * class, with strings defaulting to empty and dates to DateTime.MinValue.
 */
using System.Diagnostics.CodeAnalysis;
using System;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
	public class CopilotDataSourceSettingRecordData
	{
		public int CopilotDataSourceSettingId;
		public string Key = string.Empty;
		public string Value = string.Empty;
		public int CopilotDataSourceId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}

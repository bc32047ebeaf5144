/*
 * Holds one AvailableFonts record as plain public fields with no behaviour, one per column of the
 * row class. Strings start empty and dates start at DateTime.MinValue rather than null.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.DataBase;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AvailableFontsRecordData
	{
        public int AvailableFontsId;
		public string DisplayName = string.Empty;
		public string FontFamily = string.Empty;
		public string CssPath = string.Empty;
		public int Rank;
		public System.DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public short Deleted;
	}
}

/*
 * Plain data holder for one ErpConnector record, with one public field per column and no logic,
 * initialised to empty strings and type defaults.
 */
using System;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Record representing a ErpConnector row.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ErpConnectorRecordData
	{
		/// <summary>
		/// Strings start as empty rather than null.
		/// </summary>
		public string URL = string.Empty;
		public string DisplayName = string.Empty;
		public int ErpConnectorId = default(int);
		public short Deleted = default(short);
		public string ConfigXml = string.Empty;
		public DateTime Registered = default(DateTime);
		public int RegisteredAssociateId = default(int);
		public DateTime Updated = default(DateTime);
		public int UpdatedAssociateId = default(int);
		public short UpdatedCount = default(short);
	}
}

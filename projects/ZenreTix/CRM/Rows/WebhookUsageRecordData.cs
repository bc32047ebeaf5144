using System;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// WebhookUsageRecordData contains the persisted data as a Plain Old Class Object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class WebhookUsageRecordData
	{
		/// <summary>
		/// Field defaults match the row's initial values: zero, an empty string and
		/// DateTime.MinValue.
		/// </summary>
		public int WebhookUsageId;
		public int TotalCalls;
		public int TotalErrors;
		public int ConsecutiveErrors;
		public int RegisteredAssociateId;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public string LastError = string.Empty; 
		public DateTime Registered = DateTime.MinValue; 
		public DateTime Updated = DateTime.MinValue; 
	} // WebhookUsageRecordData
} // ZenreTix.CRM.Rows

/*
 * Holds one trash-bin record as plain public fields, starting from -1, DateTime.MinValue and an
 * empty string for unset columns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
	#region class MsTrashbinRecordData

	[ExcludeFromCodeCoverage]
	public class MsTrashbinRecordData
	{
		public MsTrashbinRecordData()
		{ 
		}
		
		public int MsTrashbinId;
		public int MailSorterId = -1; 
		public int MailInFilterId = -1; 
		public DateTime WhenTrashed = DateTime.MinValue; 
		public string Subject = String.Empty;

	}
	#endregion
}

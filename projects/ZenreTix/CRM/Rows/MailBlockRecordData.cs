/*
 * Plain data holder with one public field per MailBlock column, carrying no change tracking or
 * persistence logic.
 */
using ZenreTix.CRM.Data;

using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class MailBlockRecordData 
	{
		#region Data fields

		public int MailBlockId;
		public string MailAddr = string.Empty;
		public int LastUpdate;
		public int TimePool;

		#endregion
	}

}

using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Record data access class for ZenreTix OutgoingMessage business rows and tables.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class OutgoingMessageRecordData
	{
		/// <summary>
		/// A plain field bag with the same columns as OutgoingMessageRow and no change tracking or
		/// read rights.
		/// </summary>
		public Int32 OutgoingMessageId;
		
		public String SessionKey = string.Empty;

		public String ExternalMessageId = string.Empty;

		public Int32 Status;
		
		public String StatusDescription = string.Empty;

		public String Plugin = string.Empty;

		/// <summary>
		/// Strings start empty and dates at DateTime.MinValue, the same empty values the row uses.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;

		public Int32 RegisteredAssociateId;
		
		public DateTime Updated = DateTime.MinValue;

		public Int32 UpdatedAssociateId;
		

		/// <summary>
		/// Constructor
		/// </summary>
		public OutgoingMessageRecordData()
		{
		}
	}
}

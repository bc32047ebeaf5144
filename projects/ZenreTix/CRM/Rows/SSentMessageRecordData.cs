using System;
using System.Diagnostics.CodeAnalysis;


namespace ZenreTix.CRM.Rows
{

	/// <summary>
	/// Represents a table row as a .NET data object. This object pattern is primarily used
	/// for tables with immutable data.
	/// Variables in SSentMessageRecordData are public.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SSentMessageRecordData
	{
		/// <summary>
		/// The SSentMessageId column of the SSentMessage table.
		/// </summary>
		public int SSentMessageId;

		/// <summary>
		/// The ShipmentId column of the SSentMessage table.
		/// </summary>
		public int ShipmentId = -1;

		/// <summary>
		/// The MessageId column of the SSentMessage table.
		/// </summary>
		public int MessageId = -1;

		/// <summary>
		/// The CustomerId column of the SSentMessage table.
		/// </summary>
		public int CustomerId = -1;

		/// <summary>
		/// The Email column of the SSentMessage table.
		/// </summary>
		public string Email = string.Empty;

		/// <summary>
		/// The WhenSent column of the SSentMessage table.
		/// </summary>
		public DateTime WhenSent = DateTime.MinValue;

		/// <summary>
		/// The WhenRead column of the SSentMessage table.
		/// </summary>
		public DateTime WhenRead = DateTime.MinValue;
	}
}

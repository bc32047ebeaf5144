using System;

using ZenreTix.Exceptions;
using ZenreTix.Util;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Buffer class for Credited fields
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CreditedRecordData
	{
		/// <summary>[CreditedId]</summary>
		public int CreditedId;
		/// <summary>[Name]</summary>
		public string Name = string.Empty;
		/// <summary>[Rank]</summary>
		public short Rank;
		/// <summary>[Tooltip]</summary>
		public string Tooltip = string.Empty;
		/// <summary>[Deleted]</summary>
		public short Deleted;
		/// <summary>[Registered]</summary>
		public DateTime Registered = DateTime.MinValue;
		/// <summary>[RegisteredAssociateId]</summary>
		public int RegisteredAssociateId;
		/// <summary>[Updated]</summary>
		public DateTime Updated = DateTime.MinValue;
		/// <summary>[UpdatedAssociateId]</summary>
		public int UpdatedAssociateId;
		/// <summary>[UpdatedCount]</summary>
		public short UpdatedCount;
	}
}

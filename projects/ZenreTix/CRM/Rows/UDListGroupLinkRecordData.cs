using System;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// RecordData for the UDListGroupLink table. For
	/// data transfer over Interface layer.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDListGroupLinkRecordData
	{
		/// <summary>
		/// UdlistgrouplinkId
		/// </summary>
		public int UdlistgrouplinkId;
		/// <summary>
		/// UDListId
		/// </summary>
		public int UDListId;
		/// <summary>
		/// GroupId
		/// </summary>
		public int GroupId;
		/// <summary>
		/// Registered
		/// </summary>
		public System.DateTime Registered = System.DateTime.MinValue;
		/// <summary>
		/// RegisteredAssociateId
		/// </summary>
		public int RegisteredAssociateId;
		/// <summary>
		/// Updated
		/// </summary>
		public System.DateTime Updated = System.DateTime.MinValue;
		/// <summary>
		/// UpdatedAssociateId
		/// </summary>
		public int UpdatedAssociateId;
		/// <summary>
		/// UpdatedCount
		/// </summary>
		public Int16 UpdatedCount;
	}
}

using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// C# RecordData for ZenreTix.CRM.Data.TagsGroupLinkTableInfo
	/// </summary>
#nullable enable
	[ExcludeFromCodeCoverage]
	public class TagsGroupLinkRecordData
	{
		/// <summary>
		/// TagsGroupLinkId - null not allowed
		/// </summary>
		public Int32 TagsGroupLinkId;
	
		/// <summary>
		/// TagsId - null not allowed
		/// </summary>
		public Int32 TagsId;
	
		/// <summary>
		/// GroupId - null not allowed
		/// </summary>
		public Int32 GroupId;
	
		/// <summary>
		/// Registered - null not allowed
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
	
		/// <summary>
		/// RegisteredAssociateId - null not allowed
		/// </summary>
		public Int32 RegisteredAssociateId;
	
		/// <summary>
		/// Updated - null not allowed
		/// </summary>
		public DateTime Updated = DateTime.MinValue;
	
		/// <summary>
		/// UpdatedAssociateId - null not allowed
		/// </summary>
		public Int32 UpdatedAssociateId;
	
		/// <summary>
		/// UpdatedCount - null not allowed
		/// </summary>
		public Int16 UpdatedCount;
	}
#nullable disable
}

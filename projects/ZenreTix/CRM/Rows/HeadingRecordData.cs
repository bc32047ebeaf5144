using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <exclude/>
	[ExcludeFromCodeCoverage]
	public class HeadingRecordData
	{
		/// <exclude/>
		public int HeadingId;
		/// <exclude/>
		public string Name = string.Empty;
		/// <exclude/>
		public short Rank;
		/// <exclude/>
		public string Tooltip = string.Empty;
		/// <exclude/>
		public short Deleted;
		/// <exclude/>
		public short ListTableId;
		/// <exclude/>
		public int ExtraId;
		/// <exclude/>
		public DateTime Registered = DateTime.MinValue;
		/// <exclude/>
		public int RegisteredAssociateId;
		/// <exclude/>
		public DateTime Updated = DateTime.MinValue;
		/// <exclude/>
		public int UpdatedAssociateId;
		/// <exclude/>
		public short UpdatedCount;
	}
}

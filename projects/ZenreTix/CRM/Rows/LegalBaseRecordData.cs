namespace ZenreTix.CRM.Rows
{
	#region Using Directives
	using System;
	using System.Diagnostics.CodeAnalysis;
	#endregion

	/// <summary />
	[ExcludeFromCodeCoverage]
	public class LegalBaseRecordData
	{
		/// <summary />
		public int LegalBaseId;
		/// <summary />
		public string Name = string.Empty;
		/// <summary />
		public short Rank;
		/// <summary />
		public string Tooltip = string.Empty;
		/// <summary />
		public short Deleted;
		/// <summary />
		public string Key = string.Empty;
		/// <summary />
		public DateTime Registered = DateTime.MinValue;
		/// <summary />
		public int RegisteredAssociateId;
		/// <summary />
		public DateTime Updated = DateTime.MinValue;
		/// <summary />
		public int UpdatedAssociateId;
		/// <summary />
		public short UpdatedCount;

	}
}

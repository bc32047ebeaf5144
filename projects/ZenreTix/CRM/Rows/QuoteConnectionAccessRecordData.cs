using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Logging;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	#region QuoteConnectionAccessRecordData

	/// <summary>Record data object.</summary>
	[ExcludeFromCodeCoverage]
	public class QuoteConnectionAccessRecordData
	{
		/// <summary>Defines the QuoteConnectionAccessId property.</summary>
		public int QuoteConnectionAccessId;

		/// <summary>Defines the QuoteConnectionId property.</summary>
		public int QuoteConnectionId;

		/// <summary>Defines the AssociateId property.</summary>
		public int AssociateId;

		/// <summary>Defines the UserGroupId property.</summary>
		public int UserGroupId;

		/// <summary>Defines the Registered property.</summary>
		public DateTime Registered = DateTime.MinValue;

		/// <summary>Defines the RegisteredAssociateId property.</summary>
		public int RegisteredAssociateId;

		/// <summary>Defines the Updated property.</summary>
		public DateTime Updated = DateTime.MinValue;

		/// <summary>Defines the UpdatedAssociateId property.</summary>
		public int UpdatedAssociateId;

		/// <summary>Defines the UpdatedCount property.</summary>
		public Int16 UpdatedCount;
	}
	#endregion
}

namespace ZenreTix.CRM.Rows {
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;

	/// <summary>
	/// This class is used to represent a row by primary key in the RelationTarget database table.
	/// While the RelationTargetRow gives access to all fields including UDFs, this class gives direct access to all fields but not to UDFs.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelationTargetRecordData {
			/// <summary>
			/// These fields copy the row's columns without rights checks or change tracking.
			/// </summary>
			public int ReltargetId;
			public int ReldefId;
			public short SourceTable;
			public short DestinationTable;
			public short Bidirectional;
			/// <summary>
			/// The DateTime fields start at MinValue, matching the row's defaults for unset dates.
			/// </summary>
			public DateTime Registered = DateTime.MinValue;
			public int RegisteredAssociateId;
			public DateTime Updated = DateTime.MinValue;
			public int UpdatedAssociateId;
			public short UpdatedCount;
	}
}

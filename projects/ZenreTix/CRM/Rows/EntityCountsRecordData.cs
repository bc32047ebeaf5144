/*
 * Holds one entity-count record as public fields with no logic, so callers read and assign values
 * directly.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Summary description for EntityCountsRecordData.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EntityCountsRecordData
	{
		public Int32 EntityCountsId;
		public Int32 AssociateId;
		public Int32 Records;
		public String EntityName = String.Empty;
		/// <summary>
		/// Starts at DateTime.MinValue until a value is assigned.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public EntityCountsRecordData()
		{
		}
	}
}

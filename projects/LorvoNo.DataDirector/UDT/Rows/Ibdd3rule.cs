/*
 * Holds one Ibdd3rule table row as plain public fields and builds such rows from typed database
 * records. FromSelect selects every column of the table and maps each returned record through
 * FromRecord. FromRecord reads each column through its table-info field and casts it to the
 * matching field type.
 */
namespace LorvoNo.DataDirector.UDT.Rows {

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using LorvoNo.DataDirector.UDT.Data;

	public class Ibdd3ruleRecordData {

		#region Members 
		public int Ibdd3ruleId = 0;
		public int Ibdd3roleId = 0;
		public int Type = 0;
		public string Name = string.Empty;
		public int Status = 0;
		public int Reserved1 = 0;
		public string Reserved2 = string.Empty;
		public short Rank = 0;
		public DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId = 0;
		public DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId = 0;
		public string Description = string.Empty;
		#endregion

	}

	// Extension methods to make it easier to work with Ibdd3ruleRecordData read from the database.
	public static class Ibdd3ruleRecordDataExtensions {
		/// <summary>
		/// The mapping runs lazily through LINQ Select, so records are converted only as the result
		/// is enumerated, and each new enumeration converts them again.
		/// </summary>
		public static IEnumerable<Ibdd3ruleRecordData> FromSelect(this TargetedSelect<Ibdd3ruleTableInfo> select) {
			return select.Records(select.Table.All)
				.Select(record => record.FromRecord());
		}

		public static Ibdd3ruleRecordData FromRecord(this TargetedDataRecord<Ibdd3ruleTableInfo> record) {
			// The table info is taken once, so every column read below uses the same table's field
			// definitions.
			Ibdd3ruleTableInfo ti = record.Table;
			return new Ibdd3ruleRecordData {
				Ibdd3ruleId = (int)record.GetValue(ti.Ibdd3ruleId),
				Ibdd3roleId = (int)record.GetValue(ti.Ibdd3roleId),
				Type = (int)record.GetValue(ti.Type),
				Name = (string)record.GetValue(ti.Name),
				Status = (int)record.GetValue(ti.Status),
				Reserved1 = (int)record.GetValue(ti.Reserved1),
				Reserved2 = (string)record.GetValue(ti.Reserved2),
				Rank = (short)record.GetValue(ti.Rank),
				Registered = (DateTime)record.GetValue(ti.Registered),
				RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
				Updated = (DateTime)record.GetValue(ti.Updated),
				UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
				Description = (string)record.GetValue(ti.Description)
			};
		}
	}

}

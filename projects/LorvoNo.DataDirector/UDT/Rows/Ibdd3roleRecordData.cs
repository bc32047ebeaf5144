/*
 * Holds one row of the role table as plain public fields and maps query results into it through
 * extension methods. FromSelect asks the select for every column of its table, then converts each
 * returned record with FromRecord. FromRecord casts each column value to the matching field type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.SQL;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows {
	public class Ibdd3roleRecordData {	
		
		/// <summary>
		/// Fields start at 0, string.Empty or DateTime.MinValue, so an instance built with the
		/// constructor alone carries those values until they are assigned.
		/// </summary>
		public int Ibdd3roleId = 0;		
		public string Name = string.Empty;		
		public int Status = 0;		
		public int Reserved1 = 0;		
		public string Reserved2 = string.Empty;		
		public short Rank = 0;		
		public DateTime Registered = DateTime.MinValue;		
		public int RegisteredAssociateId = 0;		
		public DateTime Updated = DateTime.MinValue;		
		public int UpdatedAssociateId = 0;		
		public string Description = string.Empty;		
		
		public Ibdd3roleRecordData() {    
		}
	}
	
	public static class Ibdd3roleRecordDataExtensions {
		public static IEnumerable<Ibdd3roleRecordData> FromSelect(this TargetedSelect<Ibdd3roleTableInfo> select) {
			// The Select projection is deferred, so each record is converted only as the caller
			// enumerates the result.
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
		public static Ibdd3roleRecordData FromRecord(this TargetedDataRecord<Ibdd3roleTableInfo> record) {
			// Each cast unboxes the column value, so it must be boxed as exactly that type; for
			// example, Rank needs a boxed short, and a boxed int there throws
			// InvalidCastException.
			var tableInfo = record.Table;
			return new Ibdd3roleRecordData {
				Ibdd3roleId = (int)record.GetValue(tableInfo.Ibdd3roleId), 
				Name = (string)record.GetValue(tableInfo.Name), 
				Status = (int)record.GetValue(tableInfo.Status), 
				Reserved1 = (int)record.GetValue(tableInfo.Reserved1), 
				Reserved2 = (string)record.GetValue(tableInfo.Reserved2), 
				Rank = (short)record.GetValue(tableInfo.Rank), 
				Registered = (DateTime)record.GetValue(tableInfo.Registered), 
				RegisteredAssociateId = (int)record.GetValue(tableInfo.RegisteredAssociateId), 
				Updated = (DateTime)record.GetValue(tableInfo.Updated), 
				UpdatedAssociateId = (int)record.GetValue(tableInfo.UpdatedAssociateId), 
				Description = (string)record.GetValue(tableInfo.Description), 
			};
		}
	}
}

/*
 * A plain data object for one row of the Ibdd3rest table, with a static helper class that fills it
 * from query results. Each public field starts at zero, an empty string or DateTime.MinValue until
 * FromRecord overwrites it. FromSelect asks for every column of the table and passes each returned
 * record to FromRecord. FromRecord reads each column through the record's table info and casts the
 * value to the field's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorvoNo.DataDirector.UDT.Data;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace LorvoNo.DataDirector.UDT.Rows
{
    public class Ibdd3restRecordData
    {
		public int Ibdd3restId = 0;
		public int Ibdd3ruleId = 0;
		public int Mask = 0;
		public int Type = 0;
		public int Tableid = 0;
		public string Tablename = string.Empty;
		public int Fieldid = 0;
		public string Fieldname = string.Empty;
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
    }

	public static class Ibdd3restRecordDataExtensions
	{
		/// <summary>
		/// Selecting Table.All requests every column, so each FromRecord lookup finds its value.
		/// LINQ Select is deferred: no record is converted until the caller enumerates the result.
		/// </summary>
		public static IEnumerable<Ibdd3restRecordData> FromSelect(this TargetedSelect<Ibdd3restTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// The casts unbox. A boxed value of any other type throws InvalidCastException, so Rank's
		/// column must come back as Int16 exactly and not as int.
		/// </summary>
		public static Ibdd3restRecordData FromRecord(this TargetedDataRecord<Ibdd3restTableInfo> record)
		{
			Ibdd3restTableInfo ti = record.Table;

			return new Ibdd3restRecordData
			{
				Ibdd3restId = (int)record.GetValue(ti.Ibdd3restId),
				Ibdd3ruleId = (int)record.GetValue(ti.Ibdd3ruleId),
				Mask = (int)record.GetValue(ti.Mask),
				Type = (int)record.GetValue(ti.Type),
				Tableid = (int)record.GetValue(ti.Tableid),
				Tablename = (string)record.GetValue(ti.Tablename),
				Fieldid = (int)record.GetValue(ti.Fieldid),
				Fieldname = (string)record.GetValue(ti.Fieldname),
				Name = (string)record.GetValue(ti.Name),
				Status = (int)record.GetValue(ti.Status),
				Reserved1 = (int)record.GetValue(ti.Reserved1),
				Reserved2 = (string)record.GetValue(ti.Reserved2),
				Rank = (Int16)record.GetValue(ti.Rank),
				Registered = (DateTime)record.GetValue(ti.Registered),
				RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
				Updated = (DateTime)record.GetValue(ti.Updated),
				UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
				Description = (string)record.GetValue(ti.Description),
			};
		}
	}
}

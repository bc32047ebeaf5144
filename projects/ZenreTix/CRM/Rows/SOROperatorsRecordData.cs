/*
 * Maps rows of the SOR operators table between database records and plain SOROperatorsRecordData
 * objects. Reading goes from FromSelect to FromRecord, which unboxes each column into a field.
 * Writing goes through ToInsert or ToInserts, which build one parameterized Insert per object.
 * Both writers fill in a zero SOROperatorsId from the table's sequence and store it back on the
 * object, so callers see the assigned key afterwards.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Mutable holder with one public field per table column; a SOROperatorsId of 0 means no key
	/// has been assigned yet.
	/// </summary>
	public class SOROperatorsRecordData
	{
		public int SOROperatorsId;
		public string OperatorType = string.Empty;
		public string Description = string.Empty;
		public uint DescriptionResId = 0;
		public string Operator1 = string.Empty;
		public string Operator2 = string.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId = 0;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId = 0;
		public short UpdatedCount = 0;
	}

	public static class SOROperatorsRecordDataExtensions
	{
		/// <summary>
		/// Selects every column of the table and converts each returned record with FromRecord; the
		/// conversion is deferred until the result is enumerated.
		/// </summary>
		public static IEnumerable<SOROperatorsRecordData> FromSelect(this TargetedSelect<SOROperatorsTableInfo> select)
		{
            return from record in @select.Records(@select.Table.All)
			       select record.FromRecord();
		}

		public static SOROperatorsRecordData FromRecord(this TargetedDataRecord<SOROperatorsTableInfo> record)
		{
			var ti =record.Table;
			var row = new SOROperatorsRecordData();
			// Each cast unboxes, so the stored value must be exactly the cast type; a value of any
			// other type, such as an int in the uint column, throws InvalidCastException.
			row.SOROperatorsId = (int)record.GetValue(ti.SOROperatorsId);
			row.OperatorType = (string)record.GetValue(ti.OperatorType);
			row.Description = (string)record.GetValue(ti.Description);
			row.DescriptionResId = (uint)record.GetValue(ti.DescriptionResId);
			row.Operator1 = (string)record.GetValue(ti.Operator1);
			row.Operator2 = (string)record.GetValue(ti.Operator2);
			row.Registered = (DateTime)record.GetValue(ti.Registered);
			row.RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId);
			row.Updated = (DateTime)record.GetValue(ti.Updated);
			row.UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId);
			row.UpdatedCount = (short)record.GetValue(ti.UpdatedCount);
			return row;
		}

		public static Insert ToInsert(this SOROperatorsRecordData record)
		{
			var ti = TablesInfo.GetSOROperatorsTableInfo();
			var insert = S.NewInsert();
			// A non-zero id is kept; a zero id draws the next value from the table's sequence and
			// is written back into the caller's object before it becomes a parameter.
			record.SOROperatorsId = record.SOROperatorsId != 0 ? record.SOROperatorsId : Sequence.GetNext(ti);
			insert.FieldValuePairs.Add(ti.SOROperatorsId, S.Parameter(record.SOROperatorsId));
			insert.FieldValuePairs.Add(ti.OperatorType, S.Parameter(record.OperatorType));
			insert.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			insert.FieldValuePairs.Add(ti.DescriptionResId, S.Parameter(record.DescriptionResId));
			insert.FieldValuePairs.Add(ti.Operator1, S.Parameter(record.Operator1));
			insert.FieldValuePairs.Add(ti.Operator2, S.Parameter(record.Operator2));
			insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is widened from short to int for the parameter, while FromRecord
			// unboxes it back as short.
			insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int)record.UpdatedCount));
			return insert;
		}

		public static IEnumerable<Insert> ToInserts(this IEnumerable<SOROperatorsRecordData> records)
		{
			var ti = TablesInfo.GetSOROperatorsTableInfo();
			// Reserves all needed keys with one sequence call, using the returned value as the
			// first of a consecutive run: for ids 0, 7, 0 requiredPKs is 2, and if the sequence
			// returns 100 the records get 100, 7 and 101. Because this is an iterator, nothing
			// here runs until the result is first enumerated, and records is enumerated here and
			// again in the loop, so it must yield the same objects both times.
			var requiredPKs = records.Count(r => r.SOROperatorsId == 0);
			var nextPK = requiredPKs > 0 ? Sequence.GetNext(ti, requiredPKs) : 0;
			foreach(var record in records)
			{
				var r = record;
				// r refers to the same object as record, so the assigned key is visible on the
				// caller's object and in the parameter added below.
				r.SOROperatorsId = record.SOROperatorsId == 0 ? nextPK++ : record.SOROperatorsId;
				var insert = S.NewInsert();
				insert.FieldValuePairs.Add(ti.SOROperatorsId, S.Parameter(record.SOROperatorsId));
				insert.FieldValuePairs.Add(ti.OperatorType, S.Parameter(record.OperatorType));
				insert.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
				insert.FieldValuePairs.Add(ti.DescriptionResId, S.Parameter(record.DescriptionResId));
				insert.FieldValuePairs.Add(ti.Operator1, S.Parameter(record.Operator1));
				insert.FieldValuePairs.Add(ti.Operator2, S.Parameter(record.Operator2));
				insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int)record.UpdatedCount));
				yield return insert;
			}
		}
	}
}

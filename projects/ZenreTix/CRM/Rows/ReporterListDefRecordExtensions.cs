/*
 * Maps rows of the ReporterListDef table to and from a plain data object.
 * ReporterListDefRecordData holds one row's column values as public fields. The read methods copy
 * each column of a selected record into a new data object. The write methods build parameterized
 * Insert statements. Any record whose ReporterListDefId is 0 is first given a key from Sequence,
 * and that key is written back onto the record.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable IDE0055 // Formatting

	/// <summary>
	/// Fields start at 0, empty string or DateTime.MinValue; a ReporterListDefId of 0 marks a
	/// record that has no key yet.
	/// </summary>
	public class ReporterListDefRecordData
	{
		public int  ReporterListDefId = 0;
		public int  OleViewId = 0;
		public int  OleFieldKey = 0;
		public int  OleFieldName = 0;
		public string  ListSource = string.Empty;
		public DateTime  Registered = DateTime.MinValue;
		public int  RegisteredAssociateId = 0;
		public DateTime  Updated = DateTime.MinValue;
		public int  UpdatedAssociateId = 0;
		public short  UpdatedCount = 0;
	}

	public static class ReporterListDefRecordDataExtensions
	{
		/// <summary>
		/// Selects every column; because Select is deferred, each record is mapped only as the
		/// result is enumerated.
		/// </summary>
		public static IEnumerable<ReporterListDefRecordData> FromSelect(this TargetedSelect<ReporterListDefTableInfo> select) => select.Records(select.Table.All)
			.Select((record) => record.FromRecord());

		/// <summary>
		/// Each column value is cast straight to its field's type, so a value of a different type
		/// makes the cast throw.
		/// </summary>
		public static ReporterListDefRecordData FromRecord(this TargetedDataRecord<ReporterListDefTableInfo> record)
		{
			var ti = record.Table;
			return new ReporterListDefRecordData
					   {
							ReporterListDefId = (int)record.GetValue(ti.ReporterListDefId),
							OleViewId = (int)record.GetValue(ti.OleViewId),
							OleFieldKey = (int)record.GetValue(ti.OleFieldKey),
							OleFieldName = (int)record.GetValue(ti.OleFieldName),
							ListSource = (string)record.GetValue(ti.ListSource),
							Registered = (DateTime)record.GetValue(ti.Registered),
							RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
							Updated = (DateTime)record.GetValue(ti.Updated),
							UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
							UpdatedCount = (short)record.GetValue(ti.UpdatedCount),
					   };
		}

		public static Insert ToInsert(this ReporterListDefRecordData record)
		{
			var ti = TablesInfo.GetReporterListDefTableInfo();
			var insert = S.NewInsert();

		    // A nonzero id is kept as given; otherwise one key is drawn, and storing it back lets
		    // the caller see the key the row was inserted with.
		    record.ReporterListDefId = record.ReporterListDefId != 0 ? record.ReporterListDefId : Sequence.GetNext(ti);

			insert.FieldValuePairs.Add(ti.ReporterListDefId, S.Parameter(record.ReporterListDefId));
			insert.FieldValuePairs.Add(ti.OleViewId, S.Parameter(record.OleViewId));
			insert.FieldValuePairs.Add(ti.OleFieldKey, S.Parameter(record.OleFieldKey));
			insert.FieldValuePairs.Add(ti.OleFieldName, S.Parameter(record.OleFieldName));
			insert.FieldValuePairs.Add(ti.ListSource, S.Parameter(record.ListSource));
			insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));

			return insert;
		}
		public static IEnumerable<Insert> ToInserts(this IEnumerable<ReporterListDefRecordData> records)
		{
			var ti = TablesInfo.GetReporterListDefTableInfo();
			// Keys for all new records are reserved in one Sequence call, treated as newCount
			// consecutive values. For example, ids 0, 7, 0 give newCount 2; if GetNext returns
			// 100, the rows get 100, 7 and 101.
			var newCount = records.Count(r => r.ReporterListDefId == 0);
			var nextPK = newCount > 0 ? Sequence.GetNext(ti, newCount) : 0 ;
			// As an iterator, none of this runs, not even the key reservation, until the result is
			// enumerated. The records are walked twice (Count, then foreach), so both passes must
			// yield the same items.
			foreach (var record in records)
			{
				// Assigned keys are written back onto the caller's records.
				record.ReporterListDefId = record.ReporterListDefId == 0 ? nextPK++ : record.ReporterListDefId ;
				var insert = S.NewInsert();
				insert.FieldValuePairs.Add(ti.ReporterListDefId, S.Parameter(record.ReporterListDefId));
				insert.FieldValuePairs.Add(ti.OleViewId, S.Parameter(record.OleViewId));
				insert.FieldValuePairs.Add(ti.OleFieldKey, S.Parameter(record.OleFieldKey));
				insert.FieldValuePairs.Add(ti.OleFieldName, S.Parameter(record.OleFieldName));
				insert.FieldValuePairs.Add(ti.ListSource, S.Parameter(record.ListSource));
				insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));

				yield return insert;
			}
		}

	}
}
#pragma warning restore IDE0055 // Formatting

/*
 * Maps rows of the OLE view table between database records and OLEViewRecordData objects, and
 * builds SQL inserts from those objects. Reading goes from FromSelect to FromRecord, one object
 * per record. Writing goes through ToInsert for one object or ToInserts for many. Both take a
 * primary key from the table's sequence when the object's OLEViewId is 0, and write that key back
 * into the object.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
	public static class OLEViewRecordDataExtensions
	{
		public static IEnumerable<OLEViewRecordData> FromSelect(this TargetedSelect<OLEViewTableInfo> select)
		{
			// Lazy: the select runs only when the result is enumerated, and FromRecord maps each
			// record.
			return select.Records(select.Table.All)
				.Select(record => record.FromRecord());
		}

		public static OLEViewRecordData FromRecord(this TargetedDataRecord<OLEViewTableInfo> record)
		{
			var ti = record.Table;
			// Each value is unboxed with a direct cast, so the stored type must match exactly; for
			// example, a Predefined value that came back as int rather than short would throw.
			return new OLEViewRecordData
			{
				OLEViewId = (int)record.GetValue(ti.OLEViewId),
				OLESubjectId = (int)record.GetValue(ti.OLESubjectId),
				ProgId = (string)record.GetValue(ti.ProgId),
				Predefined = (short)record.GetValue(ti.Predefined),
				Registered = (System.DateTime)record.GetValue(ti.Registered),
				RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
				Updated = (System.DateTime)record.GetValue(ti.Updated),
				UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
				UpdatedCount = (short)record.GetValue(ti.UpdatedCount),
			};
		}

		public static Insert ToInsert(this OLEViewRecordData record)
		{
			var ti = TablesInfo.GetOLEViewTableInfo();
			var insert = S.NewInsert();
			// Zero means the record has no key yet, so a fresh key is taken from the sequence and
			// stored back in the record, where the caller can see it.
			record.OLEViewId = record.OLEViewId != 0 ? record.OLEViewId : ZenreTix.Data.Sequence.GetNext(ti);
			insert.FieldValuePairs.Add(ti.OLEViewId, S.Parameter(record.OLEViewId));
			insert.FieldValuePairs.Add(ti.OLESubjectId, S.Parameter(record.OLESubjectId));
			insert.FieldValuePairs.Add(ti.ProgId, S.Parameter(record.ProgId));
			// The short fields Predefined and UpdatedCount are widened to int before they become
			// parameters.
			insert.FieldValuePairs.Add(ti.Predefined, S.Parameter((int)record.Predefined));
			insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int)record.UpdatedCount));
			return insert;
		}

		public static IEnumerable<Insert> ToInserts(this IEnumerable<OLEViewRecordData> records)
		{
			var ti = TablesInfo.GetOLEViewTableInfo();
			// Nothing here runs until the result is enumerated, and records is enumerated twice:
			// once for this count and once in the loop.
			var newCount = records.Count(r => r.OLEViewId == 0);
			// One sequence call covers all the missing keys, and the loop hands them out one after
			// another, starting at the returned value.
			var nextPK = newCount > 0
				? ZenreTix.Data.Sequence.GetNext(ti, newCount) : 0;
			foreach (var record in records)
			{
				// Example: with ids 0, 7, 0 and a sequence that returns 100, newCount is 2 and the
				// final ids are 100, 7, 101.
				record.OLEViewId = record.OLEViewId == 0 ? nextPK++ : record.OLEViewId;
				var insert = S.NewInsert();
				insert.FieldValuePairs.Add(ti.OLEViewId, S.Parameter(record.OLEViewId));
				insert.FieldValuePairs.Add(ti.OLESubjectId, S.Parameter(record.OLESubjectId));
				insert.FieldValuePairs.Add(ti.ProgId, S.Parameter(record.ProgId));
				insert.FieldValuePairs.Add(ti.Predefined, S.Parameter((int)record.Predefined));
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

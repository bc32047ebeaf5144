/*
 * Converts rows of the OLEViewText table to OLEViewTextRecordData objects and converts those
 * objects back into Insert statements. Reading goes through FromSelect, which maps each record
 * with FromRecord. Writing goes through ToInsert for one object or ToInserts for many. Both
 * writing paths give a new key to any object whose OLEViewTextId is 0, writing it back into the
 * object so the caller can see it.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    public static class OLEViewTextRecordDataExtensions
    {
        public static IEnumerable<OLEViewTextRecordData> FromSelect(this TargetedSelect<OLEViewTextTableInfo> select)
        {
            // Every column of the table is selected, so FromRecord can read each field it maps.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

        public static OLEViewTextRecordData FromRecord(this TargetedDataRecord<OLEViewTextTableInfo> record)
        {
            var ti = record.Table;
            // Each column value is cast straight to its property type, so the column types must
            // match these casts exactly.
            return  new OLEViewTextRecordData
            {
                    OLEViewTextId = (int)record.GetValue(ti.OLEViewTextId),
                    OLEViewId = (int)record.GetValue(ti.OLEViewId),
                    LanguageId = (int)record.GetValue(ti.LanguageId),
                    Name = (string)record.GetValue(ti.Name),
                    Description = (string)record.GetValue(ti.Description),
                    Registered = (DateTime)record.GetValue(ti.Registered),
                    RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
                    Updated = (DateTime)record.GetValue(ti.Updated),
                    UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
                    UpdatedCount = (short)record.GetValue(ti.UpdatedCount)
                    };
        }

        public static Insert ToInsert(this OLEViewTextRecordData record)
        {
            var ti = TablesInfo.GetOLEViewTextTableInfo();
            var insert = S.NewInsert();
            // A nonzero id is kept as given. A zero id takes one value from the table's sequence
            // before the insert is built.
            record.OLEViewTextId = record.OLEViewTextId == 0 ? Sequence.GetNext(ti) : record.OLEViewTextId;

            insert.FieldValuePairs.Add(ti.OLEViewTextId, S.Parameter(record.OLEViewTextId));
            insert.FieldValuePairs.Add(ti.OLEViewId, S.Parameter(record.OLEViewId));
            insert.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
            insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            insert.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is a short on the object but is passed as an int parameter.
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int)record.UpdatedCount));

            return insert;
        }

        public static IEnumerable<Insert> ToInserts(this IEnumerable<OLEViewTextRecordData> records)
        {
            var ti = TablesInfo.GetOLEViewTextTableInfo();

            // Keys are reserved in one sequence call for all records with a zero id. Because this
            // method is an iterator, that call happens only when enumeration starts.
            var allocate = records.Count(r => r.OLEViewTextId == 0);
            int nextPK;
            // The code treats the result as the first of a consecutive block. For example, with
            // ids 0, 17 and 0 it reserves 2 keys; if the block starts at 100, the records get 100,
            // 17 and 101.
            nextPK = allocate > 0 ? Sequence.GetNext(ti, allocate) : 0;

            // The source is enumerated twice, once to count and once here, so it must yield the
            // same objects both times.
            foreach (var record in records)
            {
                record.OLEViewTextId = record.OLEViewTextId == 0 ? nextPK++ : record.OLEViewTextId;
                var insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.OLEViewTextId, S.Parameter(record.OLEViewTextId));
                insert.FieldValuePairs.Add(ti.OLEViewId, S.Parameter(record.OLEViewId));
                insert.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
                insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                insert.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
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

/*
 * Maps rows of the OLE field table to plain OLEFieldRecordData objects and back into insert
 * statements. FromSelect runs a select over all columns and turns each record into an object
 * through FromRecord. ToInsert and ToInserts go the other way, building one parameterised insert
 * per object from the same fourteen columns. Both insert builders give any object whose OLEFieldId
 * is 0 a number from the table's sequence and write that number back onto the object, so callers
 * can read the new key after building the statement.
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
    /// Mutable field-per-column holder with no behaviour of its own; an OLEFieldId of 0 is taken by
    /// the insert builders to mean "not yet numbered".
    /// </summary>
    public class OLEFieldRecordData
    {
        public int OLEFieldId;
        public int OLEViewId;
        public int FieldId;
        public short Predefined;
        public short Datatype;
        public short Length;
        public short AlgoType;
        public uint AlgoData;
        public short Searchable;
        /// <summary>
        /// Both timestamps start at DateTime.MinValue rather than the current time, so an unfilled
        /// object is inserted with that value unless the caller sets one.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    public static class OLEFieldRecordDataExtensions
    {
        /// <summary>
        /// Lazy: the LINQ Select maps each record only as the result is enumerated, and every
        /// column of the table is requested so FromRecord can read all of them.
        /// </summary>
        public static IEnumerable<OLEFieldRecordData> FromSelect(this TargetedSelect<OLEFieldTableInfo> select)
        {
            return select
                .Records(select.Table.All)
                .Select(record => {
                    return record.FromRecord();
                });
        }
        
        /// <summary>
        /// Each column is read through the table info's column object and cast straight to the
        /// field's type, with no null or conversion handling, so a stored value of another type
        /// makes the cast throw.
        /// </summary>
        public static OLEFieldRecordData FromRecord(this TargetedDataRecord<OLEFieldTableInfo> record)
        {
            OLEFieldTableInfo tableInfo = record.Table;
            return new OLEFieldRecordData()
            { 
                  OLEFieldId          = (int)      record.GetValue(tableInfo.OLEFieldId)
                , OLEViewId           = (int)      record.GetValue(tableInfo.OLEViewId)
                , FieldId             = (int)      record.GetValue(tableInfo.FieldId)
                , Predefined          = (short)    record.GetValue(tableInfo.Predefined)
                , Datatype            = (short)    record.GetValue(tableInfo.Datatype)
                , Length              = (short)    record.GetValue(tableInfo.Length)
                , AlgoType            = (short)    record.GetValue(tableInfo.AlgoType)
                , AlgoData            = (uint)     record.GetValue(tableInfo.AlgoData)
                , Searchable          = (short)    record.GetValue(tableInfo.Searchable)
                , Registered          = (DateTime) record.GetValue(tableInfo.Registered)
                , RegisteredAssociateId = (int)    record.GetValue(tableInfo.RegisteredAssociateId)
                , Updated             = (DateTime) record.GetValue(tableInfo.Updated)
                , UpdatedAssociateId  = (int)      record.GetValue(tableInfo.UpdatedAssociateId)
                , UpdatedCount        = (short)    record.GetValue(tableInfo.UpdatedCount)
                };
        }
        
        /// <summary>
        /// Builds an insert for one object, looking up the table info itself rather than taking it
        /// from the caller.
        /// </summary>
        public static Insert ToInsert(this OLEFieldRecordData record)
        {
            OLEFieldTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetOLEFieldTableInfo();
            Insert insert = S.NewInsert();

            // A zero id costs one sequence value per call, and the object is changed in place; a
            // non-zero id is kept as given.
            record.OLEFieldId = record.OLEFieldId != 0 ? record.OLEFieldId
                : Sequence.GetNext(tableInfo);
            insert.FieldValuePairs.Add(tableInfo.OLEFieldId, S.Parameter(record.OLEFieldId));
            insert.FieldValuePairs.Add(tableInfo.OLEViewId, S.Parameter(record.OLEViewId));
            insert.FieldValuePairs.Add(tableInfo.FieldId, S.Parameter(record.FieldId));
            insert.FieldValuePairs.Add(tableInfo.Predefined, S.Parameter(record.Predefined));
            insert.FieldValuePairs.Add(tableInfo.Datatype, S.Parameter(record.Datatype));
            insert.FieldValuePairs.Add(tableInfo.Length, S.Parameter(record.Length));
            insert.FieldValuePairs.Add(tableInfo.AlgoType, S.Parameter(record.AlgoType));
            insert.FieldValuePairs.Add(tableInfo.AlgoData, S.Parameter(record.AlgoData));
            insert.FieldValuePairs.Add(tableInfo.Searchable, S.Parameter(record.Searchable));
            insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount));
            return insert;
        }
        
        /// <summary>
        /// Because this is an iterator, nothing runs (no count, no sequence call) until the result
        /// is first enumerated, and records is walked twice: once to count and once to build.
        /// </summary>
        public static IEnumerable<Insert> ToInserts(this IEnumerable<OLEFieldRecordData> records)
        {
            OLEFieldTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetOLEFieldTableInfo();
            // Only zero ids need new numbers, so the sequence is asked for exactly that many in
            // one call.
            int tempNewIdCount = records.Count(r => r.OLEFieldId == 0);
            // Example: ids 0, 42, 0 give a count of 2; if GetNext returns N, the first record gets
            // N, the second keeps 42 and the third gets N+1.
            int nextPK = tempNewIdCount > 0 ? Sequence.GetNext(tableInfo, tempNewIdCount) : 0;
            foreach(OLEFieldRecordData record in records) {
                record.OLEFieldId = record.OLEFieldId != 0
                    ? record.OLEFieldId : nextPK++;
                Insert insert = S.NewInsert();
                insert.FieldValuePairs.Add(tableInfo.OLEFieldId, S.Parameter(record.OLEFieldId));
                insert.FieldValuePairs.Add(tableInfo.OLEViewId, S.Parameter(record.OLEViewId));
                insert.FieldValuePairs.Add(tableInfo.FieldId, S.Parameter(record.FieldId));
                insert.FieldValuePairs.Add(tableInfo.Predefined, S.Parameter(record.Predefined));
                insert.FieldValuePairs.Add(tableInfo.Datatype, S.Parameter(record.Datatype));
                insert.FieldValuePairs.Add(tableInfo.Length, S.Parameter(record.Length));
                insert.FieldValuePairs.Add(tableInfo.AlgoType, S.Parameter(record.AlgoType));
                insert.FieldValuePairs.Add(tableInfo.AlgoData, S.Parameter(record.AlgoData));
                insert.FieldValuePairs.Add(tableInfo.Searchable, S.Parameter(record.Searchable));
                insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount));
                yield return insert;
            }
        }
    }
}

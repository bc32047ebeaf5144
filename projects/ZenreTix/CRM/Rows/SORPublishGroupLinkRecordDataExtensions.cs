/*
 * Maps rows of the SOR publish group link table to SORPublishGroupLinkRecordData objects, and maps
 * those objects back to Insert statements. FromSelect reads every column of each selected record
 * and converts it through FromRecord. ToInsert and ToInserts each build an Insert with one
 * parameter for each of the eight columns. Both insert builders take a new primary key from
 * Sequence for any record whose id is zero, and write that key back onto the caller's record
 * object. ToInserts reserves all the keys it needs in a single sequence call.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// LINQ support methods for SORPublishGroupLinkRecordData
    /// </summary>
    public static class SORPublishGroupLinkRecordDataExtensions
    {

        /// <summary>
        /// Fetches a collection of SORPublishGroupLinkRecordData from database
        /// </summary>
        /// <param name="select"></param>
        /// <returns>IEnumerable<SORPublishGroupLinkRecordData></returns>
        public static IEnumerable<SORPublishGroupLinkRecordData> FromSelect(this TargetedSelect<SORPublishGroupLinkTableInfo> select)
        {
            // LINQ's Select defers the mapping through FromRecord until the caller enumerates the
            // result.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// From TargetedDataRecord to SORPublishGroupLinkRecordData
        /// </summary>
        public static SORPublishGroupLinkRecordData FromRecord(this TargetedDataRecord<SORPublishGroupLinkTableInfo> record)
        {
            SORPublishGroupLinkTableInfo ti = record.Table;
            // Each cast unboxes the returned value, so a value of any other boxed type makes the
            // cast throw. UpdatedCount must come back as Int16, not int.
            return new SORPublishGroupLinkRecordData
                       {
                           SORPublishGoupLinkId = (int)record.GetValue(ti.SORPublishGoupLinkId),
                           SORPublishId = (int)record.GetValue(ti.SORPublishId),
                           UserGroupId = (int)record.GetValue(ti.UserGroupId),
                           Registered = (System.DateTime)record.GetValue(ti.Registered),
                           RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
                           Updated = (System.DateTime)record.GetValue(ti.Updated),
                           UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
                           UpdatedCount = (System.Int16)record.GetValue(ti.UpdatedCount),
                       };
        }

        /// <summary>
        /// From a SORPublishGroupLinkRecordData to a Insert
        /// </summary>
        /// <remarks>
        /// Notice that assignment of new primary keys are done here.
        /// </remarks>
        public static Insert ToInsert(this SORPublishGroupLinkRecordData record)
        {
            SORPublishGroupLinkTableInfo ti = TablesInfo.GetSORPublishGroupLinkTableInfo();
            Insert insert = S.NewInsert();
			// A zero id means the record has no key yet. For example, id 0 takes the next sequence
			// value, while id 42 stays 42. The chosen key is stored on the record before it is
			// used as a parameter.
			record.SORPublishGoupLinkId = record.SORPublishGoupLinkId != 0 ? record.SORPublishGoupLinkId : Sequence.GetNext(ti);
            insert.FieldValuePairs.Add(ti.SORPublishGoupLinkId, S.Parameter(record.SORPublishGoupLinkId));
            insert.FieldValuePairs.Add(ti.SORPublishId, S.Parameter(record.SORPublishId));
            insert.FieldValuePairs.Add(ti.UserGroupId, S.Parameter(record.UserGroupId));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is widened from Int16 to int for the parameter.
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int)record.UpdatedCount));
            return insert;
        }

        /// <summary>
        /// From a sequence of SORPublishGroupLinkRecordData to a sequence of Inserts.
        /// </summary>
        /// <remarks>
        /// Notice that assignment of new primary keys are done here, and values are shared
        /// between all records at once, for performance.
        /// </remarks>
        public static IEnumerable<Insert> ToInserts(this IEnumerable<SORPublishGroupLinkRecordData> records)
        {
            // The method body is an iterator, so the sequence call and key assignment run only
            // when the caller starts to enumerate the result.
            SORPublishGroupLinkTableInfo ti = TablesInfo.GetSORPublishGroupLinkTableInfo();
            // The input is enumerated twice: once here to count the records that need keys, and
            // again in the loop below.
            int newPKs = records.Count(r => r.SORPublishGoupLinkId == 0);
            // The return value is used as the first of newPKs consecutive keys. For example, ids
            // 0, 7, 0 give newPKs = 2. If the call returns 100, the records end up with ids 100, 7
            // and 101. When no record needs a key, the sequence is not called.
            int nextPK = newPKs > 0 ? Sequence.GetNext(ti, newPKs) : 0;
            foreach(SORPublishGroupLinkRecordData item in records)
            {
                // nextPK++ hands out the reserved keys in input order and writes each one back
                // onto the caller's record.
                item.SORPublishGoupLinkId = item.SORPublishGoupLinkId != 0 ? item.SORPublishGoupLinkId : nextPK++;
                Insert insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.SORPublishGoupLinkId, S.Parameter(item.SORPublishGoupLinkId));
                insert.FieldValuePairs.Add(ti.SORPublishId, S.Parameter(item.SORPublishId));
                insert.FieldValuePairs.Add(ti.UserGroupId, S.Parameter(item.UserGroupId));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(item.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(item.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(item.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(item.UpdatedAssociateId));
                // As in ToInsert, UpdatedCount is passed as int.
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int)item.UpdatedCount));
                yield return insert;
            }
        }
    }
}

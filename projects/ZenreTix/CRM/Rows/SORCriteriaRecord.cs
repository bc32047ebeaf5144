/*
 * Maps rows of the SORCriteria table to a plain data object and back into insert statements.
 * FromSelect reads every column of each selected record and converts it through FromRecord.
 * ToInsert and ToInserts go the other way, building one Insert per object with a parameter for
 * each column. When SORCriteriaId is 0, they take a key from Sequence and write it back onto the
 * object before building the insert, so callers can read the assigned key afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Data;
using System.Data.SqlTypes;
using System.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
    /// Provides access to data row in table SORCriteria in database.
    /// </summary>
    public class SORCriteriaRecordData
    {
        /// <summary>
        /// Zero means the record has no key yet; ToInsert and ToInserts replace it with a value
        /// from the sequence.
        /// </summary>
        public int SORCriteriaId = 0;
        public string FieldName = string.Empty;
        public int SOROperatorsId = 0;
        public string Value1 = string.Empty;
        public string Value2 = string.Empty;
        /// <summary>
        /// This and the other short columns are widened to int when passed as insert parameters.
        /// </summary>
        public short UseIt = 0;
        public short WhereOrder = 0;
        public int SORPublishId = 0;
        /// <summary>
        /// DateTime.MinValue stays in place unless the caller sets a value, and inserts write
        /// whatever is here.
        /// </summary>
        public System.DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public System.DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        public short UpdatedCount = 0;
        public short Locked = 0;
    }

    public static class SORCriteriaRecordDataExtensions
    {
        #region SORCriteriaRecordData

        #region FROM

        /// <summary>
        /// Deferred: the select is read only when the result is enumerated, and each record is
        /// requested with all columns of the table.
        /// </summary>
        public static IEnumerable<SORCriteriaRecordData> FromSelect(this TargetedSelect<SORCriteriaTableInfo> select)
        {
            return from record in @select.Records(@select.Table.All)
                   select record.FromRecord();
        }

        public static SORCriteriaRecordData FromRecord(this TargetedDataRecord<SORCriteriaTableInfo> record)
        {
            // Every column is cast straight to its field type, so GetValue must return exactly
            // that boxed type (an int column boxed as anything else makes the unboxing cast
            // throw).
            var ti = record.Table;
            return new SORCriteriaRecordData
            {
                SORCriteriaId = (int)record.GetValue(ti.SORCriteriaId),
                SORPublishId = (int)record.GetValue(ti.SORPublishId),
                FieldName = (string)record.GetValue(ti.FieldName),
                SOROperatorsId = (int)record.GetValue(ti.SOROperatorsId),
                Value1 = (string)record.GetValue(ti.Value1),
                Value2 = (string)record.GetValue(ti.Value2),
                UseIt = (short)record.GetValue(ti.UseIt),
                WhereOrder = (short)record.GetValue(ti.WhereOrder),
                Registered = (DateTime)record.GetValue(ti.Registered),
                RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
                Updated = (DateTime)record.GetValue(ti.Updated),
                UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
                UpdatedCount = (short)record.GetValue(ti.UpdatedCount),
                Locked = (short)record.GetValue(ti.Locked)
            };
        }

        #endregion

        #region TO

        public static Insert ToInsert(this SORCriteriaRecordData record)
        {
            var ti = TablesInfo.GetSORCriteriaTableInfo();
            var insert = S.NewInsert();

            // Assigned onto the caller's object, so after the call record.SORCriteriaId holds the
            // key that was inserted.
            record.SORCriteriaId = record.SORCriteriaId == 0 ? Sequence.GetNext(ti) : record.SORCriteriaId;

            insert.FieldValuePairs.Add(ti.SORCriteriaId, S.Parameter(record.SORCriteriaId));
            insert.FieldValuePairs.Add(ti.SORPublishId, S.Parameter(record.SORPublishId));
            insert.FieldValuePairs.Add(ti.FieldName, S.Parameter(record.FieldName));
            insert.FieldValuePairs.Add(ti.SOROperatorsId, S.Parameter(record.SOROperatorsId));
            insert.FieldValuePairs.Add(ti.Value1, S.Parameter(record.Value1));
            insert.FieldValuePairs.Add(ti.Value2, S.Parameter(record.Value2));
            // The short value is passed to S.Parameter as an int rather than a short.
            insert.FieldValuePairs.Add(ti.UseIt, S.Parameter((int)record.UseIt));
            insert.FieldValuePairs.Add(ti.WhereOrder, S.Parameter((int)record.WhereOrder));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int)record.UpdatedCount));
            insert.FieldValuePairs.Add(ti.Locked, S.Parameter((int)record.Locked));

            return insert;
        }

        /// <summary>
        /// An iterator: no sequence call and no insert happen until the result is enumerated. The
        /// input is enumerated twice, once to count keyless records and once to build inserts.
        /// </summary>
        public static IEnumerable<Insert> ToInserts(this IEnumerable<SORCriteriaRecordData> records)
        {
            var ti = TablesInfo.GetSORCriteriaTableInfo();

            // fetch the PK if needed
            int nrOfRowsWithoutPK = records.Count(r => r.SORCriteriaId == 0);
            // The code treats the returned value as the first of a consecutive block of
            // nrOfRowsWithoutPK keys. Example: ids 0, 7, 0 give a count of 2; if GetNext returns
            // 100, the records get 100, 7 and 101.
            int nextPK = nrOfRowsWithoutPK > 0 ? Sequence.GetNext(ti, nrOfRowsWithoutPK) : 0;

            foreach (var record in records)
            {
                // Post-increment hands out the current key and then advances it for the next
                // keyless record.
                record.SORCriteriaId = record.SORCriteriaId != 0
                    ? record.SORCriteriaId
                    : nextPK++;

                var insert = S.NewInsert();

                insert.FieldValuePairs.Add(ti.SORCriteriaId, S.Parameter(record.SORCriteriaId));
                insert.FieldValuePairs.Add(ti.SORPublishId, S.Parameter(record.SORPublishId));
                insert.FieldValuePairs.Add(ti.FieldName, S.Parameter(record.FieldName));
                insert.FieldValuePairs.Add(ti.SOROperatorsId, S.Parameter(record.SOROperatorsId));
                insert.FieldValuePairs.Add(ti.Value1, S.Parameter(record.Value1));
                insert.FieldValuePairs.Add(ti.Value2, S.Parameter(record.Value2));
                insert.FieldValuePairs.Add(ti.UseIt, S.Parameter((int)record.UseIt));
                insert.FieldValuePairs.Add(ti.WhereOrder, S.Parameter((int)record.WhereOrder));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int)record.UpdatedCount));
                insert.FieldValuePairs.Add(ti.Locked, S.Parameter((int)record.Locked));

                // Keys are written onto each record only as the consumer advances past it, so a
                // partially enumerated result leaves later records still at 0.
                yield return insert;
            }
        }
        #endregion

        #endregion
    }
}

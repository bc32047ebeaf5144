/*
 * Converts between rows of the CopilotDataSourceSetting table and
 * CopilotDataSourceSettingRecordData objects, in both directions. Reads select all columns and
 * pass each reader record through FromRecord, which casts every column to its property type.
 * Inserts are built as one parameter per column, and any record whose id is 0 first gets an id
 * from the table's sequence. The batch path asks the sequence once for all zero-id records, then
 * numbers them in enumeration order. Row objects become record data by a plain copy of every
 * property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Rows.Internals;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class CopilotDataSourceSettingRecordDataExtensions
    {
        #region From SelectSoQueryBuilderTo...
        public static IAsyncEnumerable<CopilotDataSourceSettingRecordData> FromSelectAsync(
            this TargetedSelect<CopilotDataSourceSettingTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Asks for every column (Table.All) because FromRecord reads each one; records are
            // mapped lazily, one per step of the async enumeration.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(
                    (record) => FromRecord(record));
        }
        #endregion

        #region From DataRecordTo...
        public static CopilotDataSourceSettingRecordData FromRecord(this TargetedDataRecord<CopilotDataSourceSettingTableInfo> record)
        {
            // Each cast is a direct unboxing or reference cast, so a NULL column or a column of
            // another type throws InvalidCastException rather than yielding a default; the column
            // types must match int, string, DateTime and short exactly.
            return new CopilotDataSourceSettingRecordData
            {
                CopilotDataSourceSettingId = (int) record.Reader[record.Table.CopilotDataSourceSettingId],
                Key = (string) record.Reader[record.Table.Key],
                Value = (string) record.Reader[record.Table.Value],
                CopilotDataSourceId = (int) record.Reader[record.Table.CopilotDataSourceId],
                Registered = (DateTime) record.Reader[record.Table.Registered],
                RegisteredAssociateId = (int) record.Reader[record.Table.RegisteredAssociateId],
                Updated = (DateTime) record.Reader[record.Table.Updated],
                UpdatedAssociateId = (int) record.Reader[record.Table.UpdatedAssociateId],
                UpdatedCount = (short) record.Reader[record.Table.UpdatedCount],
            };
        }
        #endregion

        #region From TargetedSelectTo...
        public static IEnumerable<CopilotDataSourceSettingRecordData> FromSelect(
            this TargetedSelect<CopilotDataSourceSettingTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, with the same all-column read and lazy
            // mapping.
            return select.Records(select.Table.All).Select(
                (record) => FromRecord(record));
        }
        #endregion

        #region From RecordTo...
        /// <summary>
        /// If the record.CopilotDataSourceSettingId is set to something other than 0, it will be used in the insert.
        /// </summary>
        /// <param name="record">
        /// The record to insert
        /// </param>
        public static async Task<Insert> ToInsertAsync(
            this CopilotDataSourceSettingRecordData record,
            CancellationToken cancellationToken = default)
        {
            CopilotDataSourceSettingTableInfo ti = TablesInfo.GetCopilotDataSourceSettingTableInfo();
            Insert ins = S.NewInsert();
            // The chosen id is written back into the record, so the caller can read it after the
            // insert is built. An id of 42 is kept and the sequence is not called; an id of 0 is
            // replaced by the sequence's next value.
            record.CopilotDataSourceSettingId = record.CopilotDataSourceSettingId != 0
                ? record.CopilotDataSourceSettingId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.CopilotDataSourceSettingId, S.Parameter(record.CopilotDataSourceSettingId));
            ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
            ins.FieldValuePairs.Add(ti.Value, S.Parameter(record.Value));
            ins.FieldValuePairs.Add(ti.CopilotDataSourceId, S.Parameter(record.CopilotDataSourceId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }


        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<CopilotDataSourceSettingRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            CopilotDataSourceSettingTableInfo ti = TablesInfo.GetCopilotDataSourceSettingTableInfo();

            // Counts the records that need an id so the sequence is asked once for the whole
            // batch. Records is enumerated here and again by the foreach, so both passes must
            // yield the same records.
            int insertCount = records.Count(r => r.CopilotDataSourceSettingId == 0);
            // With ids 0, 7, 0 the count is 2 and one sequence call returns N; the loop then
            // treats N as the first of consecutive ids and assigns N, 7, N+1. With no zero ids the
            // sequence is not called and the 0 is never used.
            int nextCopilotDataSourceSettingId = insertCount > 0
                ? await Sequence.GetNextAsync(ti, insertCount, cancellationToken)
                : 0;

            // Ids are assigned only as the caller enumerates, so if enumeration stops early, the
            // records not yet reached keep id 0.
            foreach (var record in records)
            {
                record.CopilotDataSourceSettingId = record.CopilotDataSourceSettingId != 0
                    ? record.CopilotDataSourceSettingId
                    : nextCopilotDataSourceSettingId++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CopilotDataSourceSettingId, S.Parameter(record.CopilotDataSourceSettingId));
                ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
                ins.FieldValuePairs.Add(ti.Value, S.Parameter(record.Value));
                ins.FieldValuePairs.Add(ti.CopilotDataSourceId, S.Parameter(record.CopilotDataSourceId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }
        #endregion

        #region From RowTo...
        /// <summary>
        /// Copies the id and audit fields unchanged; unlike the insert methods, no id is assigned
        /// here, so a row with id 0 gives record data with id 0.
        /// </summary>
        public static CopilotDataSourceSettingRecordData ToRecordData(this CopilotDataSourceSettingRow row)
        {
            return new CopilotDataSourceSettingRecordData
            {
                CopilotDataSourceSettingId = row.CopilotDataSourceSettingId,
                Key = row.Key,
                Value = row.Value,
                CopilotDataSourceId = row.CopilotDataSourceId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        #endregion
    }
}

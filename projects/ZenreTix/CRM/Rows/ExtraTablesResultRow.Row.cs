/// <summary>
/// This class is automatically generated with ZenreTix.Data.DataTableGenerator.
/// 
/// Do NOT make changes to this file.
/// If you need to add behavior to this class, make
/// changes to a partial class declaration in a different file.
/// If you need to add fields to this class, make changes
/// to ExtraTablesResultRow.tt .
/// </summary>
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Converts between ExtraTablesResult database records, ExtraTablesResultRow objects and plain
    /// ExtraTablesResultRecordData, and builds Insert statements from that data.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ExtraTablesResultRecordDataExtensions
    {
        /// <summary>
        /// Selects every column of the table and maps each record through FromRecord as the
        /// sequence is enumerated.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ExtraTablesResultRecordData> FromSelectAsync(this TargetedSelect<ExtraTablesResultTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Reads the five columns using the table info's field objects. Each column must hold an
        /// Int32, since any other value, including a null, makes the unboxing cast throw.
        /// </summary>
        public static ExtraTablesResultRecordData FromRecord(this TargetedDataRecord<ExtraTablesResultTableInfo> record)
        {
            ExtraTablesResultTableInfo tableInfo = record.Table;

            return new ExtraTablesResultRecordData
            {
                ExtraTablesResultId = (Int32)record.Reader[tableInfo.ExtraTablesResultId],
                LoginId = (Int32)record.Reader[tableInfo.LoginId],
                ExtraTable = (Int32)record.Reader[tableInfo.ExtraTable],
                NumEntries = (Int32)record.Reader[tableInfo.NumEntries],
                ActivePage = (Int32)record.Reader[tableInfo.ActivePage],
            };
        }

        public static async Task<Insert> ToInsertAsync(this ExtraTablesResultRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            ExtraTablesResultTableInfo tableInfo = TablesInfo.GetExtraTablesResultTableInfo();
            Insert insert = S.NewInsert();

            // An id of zero means the record has no id yet. A new id is then drawn from the
            // table's sequence and written back into the record, so the caller sees the id used. A
            // non-zero id is kept.
            record.ExtraTablesResultId = record.ExtraTablesResultId == 0
                ? await Sequence.GetNextAsync(tableInfo, cancellationToken)
                : record.ExtraTablesResultId;
            // Every column value is sent as a parameter, with the id column first.
            insert.FieldValuePairs.Add(tableInfo.ExtraTablesResultId, S.Parameter(record.ExtraTablesResultId));
            insert.FieldValuePairs.Add(tableInfo.LoginId, S.Parameter(record.LoginId));
            insert.FieldValuePairs.Add(tableInfo.ExtraTable, S.Parameter(record.ExtraTable));
            insert.FieldValuePairs.Add(tableInfo.NumEntries, S.Parameter(record.NumEntries));
            insert.FieldValuePairs.Add(tableInfo.ActivePage, S.Parameter(record.ActivePage));

            return insert;
        }

        /// <summary>
        /// Yields one insert per record, in input order. Records with a zero id get ids from one
        /// block reserved before the first insert.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExtraTablesResultRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            ExtraTablesResultTableInfo tableInfo = TablesInfo.GetExtraTablesResultTableInfo();
            // The whole count is requested with a single sequence call, and the code treats the
            // returned value as the first of numZeroRecordIds consecutive ids. Example: ids 0, 17
            // and 0 give a count of 2. If the sequence returns 100, the inserts carry 100, 17 and
            // 101.
            int numZeroRecordIds = records.Count(r => r.ExtraTablesResultId == 0);
            // No sequence call is made when no record needs an id.
            int nextZeroRecordId = numZeroRecordIds > 0
                ? await Sequence.GetNextAsync(tableInfo, numZeroRecordIds, cancellationToken)
                : 0;

            // records is enumerated a second time here, so it must yield the same items in the
            // same order as during counting.
            foreach (var record in records)
            {
                // Post-increment hands out the current value and then advances, and the id is
                // written back into the record.
                record.ExtraTablesResultId = record.ExtraTablesResultId == 0
                    ? nextZeroRecordId++
                    : record.ExtraTablesResultId;

                Insert insert = S.NewInsert();

                insert.FieldValuePairs.Add(tableInfo.ExtraTablesResultId, S.Parameter(record.ExtraTablesResultId));
                insert.FieldValuePairs.Add(tableInfo.LoginId, S.Parameter(record.LoginId));
                insert.FieldValuePairs.Add(tableInfo.ExtraTable, S.Parameter(record.ExtraTable));
                insert.FieldValuePairs.Add(tableInfo.NumEntries, S.Parameter(record.NumEntries));
                insert.FieldValuePairs.Add(tableInfo.ActivePage, S.Parameter(record.ActivePage));

                // Inserts are produced lazily, so ids are written into the records only as the
                // caller enumerates.
                yield return insert;
            }
        }


        /// <summary>
        /// Copies the row's five column values, field for field, into a new data object.
        /// </summary>
        public static ExtraTablesResultRecordData ToRecordData(this ExtraTablesResultRow row)
        {
            return new ExtraTablesResultRecordData
            {
                ExtraTablesResultId = row.ExtraTablesResultId,
                LoginId = row.LoginId,
                ExtraTable = row.ExtraTable,
                NumEntries = row.NumEntries,
                ActivePage = row.ActivePage,
            };
        }

        /// <summary>
        /// Synchronous form of FromSelectAsync: the same all-column select, with each record mapped
        /// through FromRecord lazily.
        /// </summary>
        public static IEnumerable<ExtraTablesResultRecordData> FromSelect(this TargetedSelect<ExtraTablesResultTableInfo> select)
        {
            return select.Records(select.Table.All)
                .Select(record => record.FromRecord());
        }
    }
}

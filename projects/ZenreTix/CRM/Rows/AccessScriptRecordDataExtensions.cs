/*
 * Maps the AccessScript table to AccessScriptRecordData and back. Query results are read column by
 * column into new objects, and objects become parameterized Insert statements. When AccessScriptId
 * is 0, the id is treated as unassigned and is filled from the table's sequence before the insert
 * is built. The chosen id is also written back onto the caller's object.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows
{
    /// <inheritdoc cref="ColumnNames.AccessScript"/>
    [ExcludeFromCodeCoverage]
    public static partial class AccessScriptRecordDataExtensions
    {
        /*
         * AsEnumerable
         */

        /// <summary>
        /// Interpret the query results as <see cref="AccessScriptRecordData"/>.
        /// </summary>
        /// <param name="select"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<AccessScriptRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<AccessScriptTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
        {
            // Passes the table's All field list, so each column that FromRecord reads by name
            // should be present in the reader.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// The dataset from <see cref="ColumnNames.AccessScript"/> as <see cref="AccessScriptRecordData"/>.
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public static AccessScriptRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<AccessScriptTableInfo> record)
        {
            var ti = record.Table;

            // These are direct unboxing casts, so a column value of any other runtime type throws
            // InvalidCastException.
            return new AccessScriptRecordData
            {
                AccessScriptId = (int)record.Reader[ti.AccessScriptId],
                AccessTableName = (string)record.Reader[ti.AccessTableName],
                Body = (string)record.Reader[ti.Body],
            };
        }

        /// <summary>
        /// Create an Insert statement for <see cref="ColumnNames.AccessScript"/> table with the data from the object.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this AccessScriptRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAccessScriptTableInfo();
            var ins = ZenreTix.Data.S.NewInsert();

            // An id of 0 means "not yet assigned". For example, 0 takes the next sequence value
            // and 17 stays 17. The record is changed in place, so the caller can read the new id
            // afterwards.
            record.AccessScriptId = record.AccessScriptId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti,cancellationToken) : record.AccessScriptId;
            // Each value goes in as a parameter rather than as inline SQL text.
            ins.FieldValuePairs.Add(ti.AccessScriptId, S.Parameter(record.AccessScriptId));
            ins.FieldValuePairs.Add(ti.AccessTableName, S.Parameter(record.AccessTableName));
            ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));

            return ins;
        }

        /// <summary>
        /// Create multiple Inserts at once.
        /// </summary>
        /// <param name="records"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<AccessScriptRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAccessScriptTableInfo();

            {
                // This enumerates the records here and again in the loop below, so the sequence
                // must return the same objects both times.
                int numberOfNullIds = records.Count(r => r.AccessScriptId == 0);
                // The sequence is called once for all zero ids and skipped when there are none.
                // For example, three zero-id records with a returned value of 100 get ids 100, 101
                // and 102.
                var minIdValue = numberOfNullIds > 0 ? await Sequence.GetNextAsync(ti, numberOfNullIds, cancellationToken) : 0;

                foreach (var record in records)
                {
                    // The postfix increment gives each zero-id record the current value and then
                    // advances it.
                    var assignedAccessScriptId = record.AccessScriptId == 0 ? minIdValue++ : record.AccessScriptId;
                    record.AccessScriptId = assignedAccessScriptId;

                    var ins = ZenreTix.Data.S.NewInsert();
                    ins.FieldValuePairs.Add(ti.AccessScriptId, S.Parameter(record.AccessScriptId));
                    ins.FieldValuePairs.Add(ti.AccessTableName, S.Parameter(record.AccessTableName));
                    ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));

                    // Because this is an iterator, the sequence call and id assignment run only as
                    // the caller enumerates. Records that are never reached keep id 0.
                    yield return ins;
                }
            }
        }

        /// <inheritdoc cref="AccessScriptRow"/>
        public static AccessScriptRecordData ToRecordData(this AccessScriptRow row)
        {
            // This copies the fields as they are, so an id of 0 is left for ToInsertAsync to
            // assign.
            return new AccessScriptRecordData
            {
                AccessScriptId = row.AccessScriptId,
                AccessTableName = row.AccessTableName,
                Body = row.Body,
            };
        }

    }


}

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// GENERATED, DO NOT EDIT MANUALLY
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class PersPosRecordDataExtensions
    {
        /// <summary>
        /// Executes an async Select generating the records returned.
        /// </summary>
        /// <param name="select">The TargetedSelect to fetch.</param>
        /// <param name="cancellationToken">A token to cancel the async operation.</param>
        /// <returns>An iterator over the records returned by the Select.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PersPosRecordData> FromSelectAsync(this TargetedSelect<PersPosTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts the record to the record data.
        /// </summary>
        /// <param name="record">The record to be processed.</param>
        /// <returns>The newly created record data object.</returns>
        public static PersPosRecordData FromRecord(this TargetedDataRecord<PersPosTableInfo> record)
        {
            var table = record.Table;
            return new PersPosRecordData
            {
                PersPosId = (int)record.Reader[table.PersPosId],
                Name = (string)record.Reader[table.Name],
                Rank = (short)record.Reader[table.Rank],
                Tooltip = (string)record.Reader[table.Tooltip],
                Deleted = (short)record.Reader[table.Deleted],
                Registered = (System.DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount]
            };
        }

        /// <summary>
        /// Converts the record to an insert query.
        /// </summary>
        /// <param name="record">The recrod to be processed.</param>
        /// <param name="cancellationToken">A token to cancel the async operation.</param>
        /// <returns>An insert query.</returns>
        public static async Task<Insert> ToInsertAsync(this PersPosRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPersPosTableInfo();
            var ins = S.NewInsert();

            record.PersPosId = record.PersPosId != 0 ? record.PersPosId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.PersPosId, S.Parameter(record.PersPosId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Converts a collection of records to insert queries.
        /// </summary>
        /// <param name="records">The collection of records to be processed.</param>
        /// <param name="cancellationToken">A token to cancel the async operation.</param>
        /// <returns>An iterator over the insert queries.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PersPosRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPersPosTableInfo();
            var missingKeys = records.Count(r => r.PersPosId == 0);
            var nextKey = missingKeys > 0 ? await Sequence.GetNextAsync(ti, missingKeys, cancellationToken) : 0;

            foreach (var record in records)
            {
                record.PersPosId = record.PersPosId != 0 ? record.PersPosId : nextKey++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.PersPosId, S.Parameter(record.PersPosId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public static PersPosRecordData ToRecordData(this PersPosRow row)
        {
            return new PersPosRecordData
            {
                PersPosId = row.PersPosId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}

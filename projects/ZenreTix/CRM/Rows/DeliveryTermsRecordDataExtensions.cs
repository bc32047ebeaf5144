/*
 * Converts DeliveryTerms data between database records, DeliveryTermsRecordData objects and Insert
 * statements. FromSelectAsync streams records and maps each through FromRecord. ToInsertAsync and
 * ToInsertsAsync build parameterised inserts. Before building, they replace a zero DeliveryTermsId
 * with a sequence value and write that id back into the record object. ToRecordData copies a
 * DeliveryTermsRow field by field and assigns no id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class DeliveryTermsRecordDataExtensions
    {
        /// <summary>
        /// Selects select.Table.All so every column that FromRecord reads is present. The result is
        /// lazy, so no record is read until it is enumerated. The attribute asks for a generated
        /// synchronous counterpart.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DeliveryTermsRecordData> FromSelectAsync(this TargetedSelect<DeliveryTermsTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// The unboxing casts need the exact stored type. For example, reading a short column as
        /// int throws InvalidCastException.
        /// </summary>
        public static DeliveryTermsRecordData FromRecord(this TargetedDataRecord<DeliveryTermsTableInfo> record)
        {
            var ti = record.Table;

            return new DeliveryTermsRecordData
            {
                DeliveryTermsId = (int)record.Reader[ti.DeliveryTermsId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this DeliveryTermsRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetDeliveryTermsTableInfo();
            var ins = S.NewInsert();

            // Zero means no id has been assigned yet. The new sequence value is stored back on the
            // record, so the caller can see the id that was inserted.
            record.DeliveryTermsId = record.DeliveryTermsId != 0 ? record.DeliveryTermsId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.DeliveryTermsId, S.Parameter(record.DeliveryTermsId));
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
        /// Makes one sequence call for all records with a zero id, and only when such records
        /// exist. The code treats the returned value as the first of missingIds consecutive ids.
        /// Example: ids [0, 12, 0] give missingIds 2; if the sequence returns 100, the ids become
        /// 100, 12 and 101. records is enumerated twice, so it must yield the same objects both
        /// times or the written-back ids are lost.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DeliveryTermsRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetDeliveryTermsTableInfo();

            int missingIds = records.Count(r => r.DeliveryTermsId == 0);
            int nextValue = missingIds > 0 ? await Sequence.GetNextAsync(ti, missingIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                // Post-increment hands out the current value and then moves on to the next
                // reserved id.
                record.DeliveryTermsId = record.DeliveryTermsId != 0 ? record.DeliveryTermsId : nextValue++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.DeliveryTermsId, S.Parameter(record.DeliveryTermsId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Iteration is lazy: the sequence call and the id assignment happen on the first
                // MoveNextAsync, not when this method is called.
                yield return ins;
            }
        }

        /// <summary>
        /// A plain field copy with no sequence call, so a row whose id is zero keeps zero until
        /// ToInsertAsync assigns one.
        /// </summary>
        public static DeliveryTermsRecordData ToRecordData(this DeliveryTermsRow row)
        {
            return new DeliveryTermsRecordData
            {
                DeliveryTermsId = row.DeliveryTermsId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}

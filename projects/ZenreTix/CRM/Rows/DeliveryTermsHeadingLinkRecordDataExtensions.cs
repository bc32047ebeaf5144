using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    using System.Threading;
    using System;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading.Tasks;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    [ExcludeFromCodeCoverage]
    public static partial class DeliveryTermsHeadingLinkRecordDataExtensions
    {

        /// <summary>
        /// Creates an IAsyncEnumerable from a TargetedSelect statement of a DeliveryTermsHeadingLinkTableInfo.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DeliveryTermsHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<DeliveryTermsHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // All columns are selected, because FromRecord reads every field of the table and
            // would fail if one were missing.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryTermsHeadingLinkRecordData"/> class based on the supplied
        /// <paramref name="record"/>.
        /// </summary>
        public static DeliveryTermsHeadingLinkRecordData FromRecord(this TargetedDataRecord<DeliveryTermsHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            
            return new DeliveryTermsHeadingLinkRecordData
            {
                DeliveryTermsHeadingLinkId = (int)record.Reader[ti.DeliveryTermsHeadingLinkId],
                DeliveryTermsId = (int)record.Reader[ti.DeliveryTermsId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Returns a Insert statement from a <see cref="DeliveryTermsHeadingLinkRecordData"/>. (independent of object state)
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this DeliveryTermsHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetDeliveryTermsHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // An id of 0 marks a record that has no id yet, so one is drawn from the sequence and
            // written back into the record. Calling this twice on the same record therefore reuses
            // the first id and does not consume a second one.
            record.DeliveryTermsHeadingLinkId = record.DeliveryTermsHeadingLinkId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.DeliveryTermsHeadingLinkId;
            ins.FieldValuePairs.Add(ti.DeliveryTermsHeadingLinkId, S.Parameter(record.DeliveryTermsHeadingLinkId));
            ins.FieldValuePairs.Add(ti.DeliveryTermsId, S.Parameter(record.DeliveryTermsId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // The extra true argument is passed only for UpdatedCount. Every other column is
            // passed as a plain parameter.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Returns Insert statements from <paramref name="records"/>. (independent of object state)
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DeliveryTermsHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetDeliveryTermsHeadingLinkTableInfo();

            // Count the records that have no id
            var recordsWithoutId = records.Count(r => r.DeliveryTermsHeadingLinkId == 0);

            // If any don't have id's, we need to fetch all needed entity ids in the sequence first
            // in one single batch call. This is more efficient for SQl Server and Postgres since
            // it can avoid locks, contention and deadlocks.
            var availableId = recordsWithoutId > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken) : 0;

            // The records are enumerated twice, once to count and once here, so a lazy source must
            // produce the same items both times. Otherwise the count and the assigned ids no
            // longer match.
            foreach (var record in records)
            {
                // Assign the next entity id from the batch if it doesn't have one
                record.DeliveryTermsHeadingLinkId = record.DeliveryTermsHeadingLinkId != 0 ? record.DeliveryTermsHeadingLinkId : availableId++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.DeliveryTermsHeadingLinkId, S.Parameter(record.DeliveryTermsHeadingLinkId));
                ins.FieldValuePairs.Add(ti.DeliveryTermsId, S.Parameter(record.DeliveryTermsId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryTermsHeadingLinkRecordData"/> class based on the supplied
        /// <paramref name="row"/>.
        /// </summary>
        public static DeliveryTermsHeadingLinkRecordData ToRecordData(this DeliveryTermsHeadingLinkRow row)
        {
            // Field-by-field copy, so the returned object does not depend on the row after it is
            // created.
            return new DeliveryTermsHeadingLinkRecordData
            {
                DeliveryTermsHeadingLinkId = row.DeliveryTermsHeadingLinkId,
                DeliveryTermsId = row.DeliveryTermsId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}

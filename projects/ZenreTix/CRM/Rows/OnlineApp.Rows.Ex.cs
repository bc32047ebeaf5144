/*
 * Converts online-app table rows between three shapes: reader records from a targeted select,
 * OnlineAppRecordData objects, and Insert statements. FromSelectAsync and FromSelect run the
 * select over every column and pass each record to FromRecord, which casts each reader value to
 * its property type. ToInsertAsync and ToInsertsAsync first give any record with a zero
 * OnlineAppId an id from the table's sequence, then add one parameter per column. ToRecordData
 * copies an OnlineAppRow field by field and allocates nothing.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Linq;
using Zomp.SyncMethodGenerator;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class OnlineAppRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync-method generator to emit a synchronous counterpart of this
        /// method from the same body.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        #pragma warning disable CS1570 // XML comment has badly formed XML
        /// <summary>
        /// Create data records with all the columns.
        /// </summary>
        /// <param name="select">The starting point for selecting the records.</param>
        #pragma warning restore CS1570 // XML comment has badly formed XML
        /// <returns>The selected records.</returns>
        public static IAsyncEnumerable<OnlineAppRecordData> FromSelectAsync(this TargetedSelect<OnlineAppTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Skip Rows and only fetch all props
            return
                from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
                select record.FromRecord();
        }

        /// <summary>
        /// Create data record from one record of the currently selected columns.
        /// </summary>
        /// <param name="record">The record to create from.</param>
        /// <returns>The selected data record.</returns>
        public static OnlineAppRecordData FromRecord(this TargetedDataRecord<OnlineAppTableInfo> record)
        {
            // Each of the eleven columns is read from the reader by its column info, so all of
            // them must be in the current selection. The casts unbox directly, so a DBNull or a
            // value of another type throws InvalidCastException.
            var tI = record.Table;
            return new OnlineAppRecordData()
            {
                  OnlineAppId = (int)record.Reader[tI.OnlineAppId]
                , ClientId = (string)record.Reader[tI.ClientId]
                , DisplayName = (string)record.Reader[tI.DisplayName]
                , PartnerName = (string)record.Reader[tI.PartnerName]
                , AuthorizationRevoked = (short)record.Reader[tI.AuthorizationRevoked]
                , LastUsed = (System.DateTime)record.Reader[tI.LastUsed]
                , Registered = (System.DateTime)record.Reader[tI.Registered]
                , RegisteredAssociateId = (int)record.Reader[tI.RegisteredAssociateId]
                , Updated = (System.DateTime)record.Reader[tI.Updated]
                , UpdatedAssociateId = (int)record.Reader[tI.UpdatedAssociateId]
                , UpdatedCount = (short)record.Reader[tI.UpdatedCount]
            };
        }

        /// <summary>
        /// This method changes the record it is given: a zero OnlineAppId is replaced by the
        /// allocated id, so the caller sees the id that the insert will write.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this OnlineAppRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetOnlineAppTableInfo();
            var ins = S.NewInsert();

            // Zero, the int default, means "no id yet". For example, OnlineAppId 0 takes the next
            // value from the sequence, while 42 is kept as it is and the database is not called.
            record.OnlineAppId = record.OnlineAppId == default ? 
                      await Sequence.GetNextAsync(ti, cancellationToken)
                    : record.OnlineAppId;
            ins.FieldValuePairs.Add(ti.OnlineAppId, S.Parameter(record.OnlineAppId));

            ins.FieldValuePairs.Add(ti.ClientId, S.Parameter(record.ClientId));
            ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
            ins.FieldValuePairs.Add(ti.PartnerName, S.Parameter(record.PartnerName));
            ins.FieldValuePairs.Add(ti.AuthorizationRevoked, S.Parameter(record.AuthorizationRevoked, true));
            ins.FieldValuePairs.Add(ti.LastUsed, S.Parameter(record.LastUsed));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }
        /// <summary>
        /// Builds the inserts lazily, one per record, and writes any allocated ids back into the
        /// records. The source is enumerated twice, once by Count and once by the loop, so it must
        /// yield the same records in the same order both times.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<OnlineAppRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetOnlineAppTableInfo();
            // If we have some without an OnlineAppId, we must find how many and allocate that number in bulk
            // This is tidier with less gaps and also much faster since we only have to hit the database once for it
            // Must be outside the ForEach-loop
            var numberMissingOnlineAppId = records.Count(r => r.OnlineAppId == default);
            // The value returned is used as the first id of a run. For example, three records with
            // id 0 and a returned value N get N, N+1 and N+2 in enumeration order. When no id is
            // missing the sequence is not called and the 0 is never used.
            var nextOnlineAppId = numberMissingOnlineAppId > 0 ?
                       await Sequence.GetNextAsync(ti, numberMissingOnlineAppId, cancellationToken)
                       : 0;

            foreach (var record in records)
            {
                // The post-increment hands out the current value and moves the counter on, so
                // missing ids are filled in the order the records are enumerated.
                record.OnlineAppId = record.OnlineAppId == default ? nextOnlineAppId++ : record.OnlineAppId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.OnlineAppId, S.Parameter(record.OnlineAppId));
                ins.FieldValuePairs.Add(ti.ClientId, S.Parameter(record.ClientId));
                ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
                ins.FieldValuePairs.Add(ti.PartnerName, S.Parameter(record.PartnerName));
                ins.FieldValuePairs.Add(ti.AuthorizationRevoked, S.Parameter(record.AuthorizationRevoked, true));
                ins.FieldValuePairs.Add(ti.LastUsed, S.Parameter(record.LastUsed));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Everything above the loop, including the sequence call, runs on the first
                // MoveNextAsync. Each later insert is built only when the consumer asks for it.
                yield return ins;
            }
        }

        /// <summary>
        /// A plain copy into a new data object. The id is copied even when it is zero;
        /// ToInsertAsync fills it in later.
        /// </summary>
        public static OnlineAppRecordData ToRecordData(this OnlineAppRow row)
        {
            return new OnlineAppRecordData()
            {
                  OnlineAppId = row.OnlineAppId
                , ClientId = row.ClientId
                , DisplayName = row.DisplayName
                , PartnerName = row.PartnerName
                , AuthorizationRevoked = row.AuthorizationRevoked
                , LastUsed = row.LastUsed
                , Registered = row.Registered
                , RegisteredAssociateId = row.RegisteredAssociateId
                , Updated = row.Updated
                , UpdatedAssociateId = row.UpdatedAssociateId
                , UpdatedCount = row.UpdatedCount
            };
        }

        /// <summary>
        /// Create data records with all the columns.
        /// </summary>
        /// <param name="select">The starting point for selecting the records.</param>
        /// <returns>The selected records.</returns>
        public static IEnumerable<OnlineAppRecordData> FromSelect(this TargetedSelect<OnlineAppTableInfo> select)
        {
            // Skip Rows and only fetch all props
            return
                from record in @select.Records(@select.Table.All)
                select record.FromRecord();
        }


    }
}

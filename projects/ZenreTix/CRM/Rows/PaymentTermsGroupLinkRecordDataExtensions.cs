/*
 * Converts payment-terms-group-link data between three shapes: database reader records, the plain
 * record-data object, and SQL insert statements. Selects read every table column, and FromRecord
 * maps each record field by field, lazily in both the sync and async forms. The insert builders
 * fill in a zero PaymentTermsGroupLinkId from the table's sequence. They write the new id back
 * into the passed record before adding the eight column parameters, so callers see the assigned
 * key afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.DataAccess.Shared;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class PaymentTermsGroupLinkRecordDataExtensions
    {
        public static IAsyncEnumerable<PaymentTermsGroupLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<PaymentTermsGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // All columns are requested so that every column FromRecord reads is present in the
            // result.
            var columns = select.Table.All;
            var records = select.RecordsAsync(cancellationToken, columns);
            // Mapping is lazy: no record is converted until the returned sequence is enumerated.
            return records.Select(record => record.FromRecord());
        }

        public static PaymentTermsGroupLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<PaymentTermsGroupLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each value is cast straight from the reader, so a NULL (DBNull) or a column of
            // another type throws InvalidCastException instead of yielding a default.
            return new PaymentTermsGroupLinkRecordData
            {
                PaymentTermsGroupLinkId = (int)record.Reader[ti.PaymentTermsGroupLinkId],
                PaymentTermsId = (int)record.Reader[ti.PaymentTermsId],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this PaymentTermsGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetPaymentTermsGroupLinkTableInfo();
            var ins = ZenreTix.Data.S.NewInsert();

            // Zero means no key yet, so one value is drawn from the sequence and stored back on
            // the record, and the caller's object carries the id the insert uses. A non-zero id is
            // kept as given.
            record.PaymentTermsGroupLinkId = record.PaymentTermsGroupLinkId != 0 ? record.PaymentTermsGroupLinkId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.PaymentTermsGroupLinkId, ZenreTix.Data.S.Parameter(record.PaymentTermsGroupLinkId));
            ins.FieldValuePairs.Add(ti.PaymentTermsId, ZenreTix.Data.S.Parameter(record.PaymentTermsId));
            ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<PaymentTermsGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetPaymentTermsGroupLinkTableInfo();
            // Only records without an id need keys, so one sequence call reserves them all. The
            // collection is enumerated here and again in the loop, so it must yield the same
            // records both times.
            var seedCount = records.Count(r => r.PaymentTermsGroupLinkId == 0);
            // The result is used as the first of seedCount consecutive ids. When every record
            // already has an id, the sequence is not touched.
            int seed = seedCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, seedCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Example: ids 0, 7, 0 give seedCount 2; if the sequence returns 100, the records
                // get 100, 7 and 101, in enumeration order.
                record.PaymentTermsGroupLinkId = record.PaymentTermsGroupLinkId != 0 ? record.PaymentTermsGroupLinkId : seed++;

                var ins = ZenreTix.Data.S.NewInsert();

                ins.FieldValuePairs.Add(ti.PaymentTermsGroupLinkId, ZenreTix.Data.S.Parameter(record.PaymentTermsGroupLinkId));
                ins.FieldValuePairs.Add(ti.PaymentTermsId, ZenreTix.Data.S.Parameter(record.PaymentTermsId));
                ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

                // As an async iterator, this makes no sequence call and assigns no id until the
                // caller enumerates, and ids are written one record at a time as inserts are
                // yielded.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the eight column values from a row into a new record-data object.
        /// </summary>
        public static PaymentTermsGroupLinkRecordData ToRecordData(this PaymentTermsGroupLinkRow row)
        {
            return new PaymentTermsGroupLinkRecordData
            {
                PaymentTermsGroupLinkId = row.PaymentTermsGroupLinkId,
                PaymentTermsId = row.PaymentTermsId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync, with the same all-columns select and lazy
        /// mapping.
        /// </summary>
        public static IEnumerable<PaymentTermsGroupLinkRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<PaymentTermsGroupLinkTableInfo> select)
        {
            var columns = select.Table.All;
            var records = select.Records(columns);
            return records.Select(record => record.FromRecord());
        }
    }
}

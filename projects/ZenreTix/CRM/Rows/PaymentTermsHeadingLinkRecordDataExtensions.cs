/*
 * Converts rows of the PaymentTermsHeadingLink table into PaymentTermsHeadingLinkRecordData
 * objects and back into Insert statements. On the read side, FromSelect and FromSelectAsync run a
 * targeted select over every column and pass each data record to FromRecord, which copies the
 * columns by casting each one. On the write side, ToInsertAsync and ToInsertsAsync give records
 * that lack an id one from the table's sequence, write it back onto the record, and then add one
 * parameter per column to a new Insert. ToRecordData copies a row object field by field into
 * record data without giving it an id.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// READ UP: [PaymentTermsHeadingLink] table holding the real data in [PaymentTermsHeadingLink] table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class PaymentTermsHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Lets you iterate over a select as asynchronous collection of PaymentTermsHeadingLinkRecordData
        /// </summary>
        /// <param name="select"></param>
        /// <returns></returns>
        public static System.Collections.Generic.IAsyncEnumerable<PaymentTermsHeadingLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Selecting Table.All makes sure every column that FromRecord reads is in the result.
            // Each record is mapped lazily, one at a time, as the caller iterates.
            return System.Linq.AsyncEnumerable.Select(select.RecordsAsync(cancellationToken, select.Table.All), record => record.FromRecord());
        }

        public static PaymentTermsHeadingLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            var mapped = new PaymentTermsHeadingLinkRecordData();

            // Each cast unboxes the reader value, so a DBNull or a value of any other boxed type
            // throws InvalidCastException instead of producing a default.
            mapped.PaymentTermsHeadingLinkId = (int)record.Reader[ti.PaymentTermsHeadingLinkId];
            mapped.PaymentTermsId = (int)record.Reader[ti.PaymentTermsId];
            mapped.HeadingId = (int)record.Reader[ti.HeadingId];
            mapped.Registered = (DateTime)record.Reader[ti.Registered];
            mapped.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
            mapped.Updated = (DateTime)record.Reader[ti.Updated];
            mapped.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
            // The column must come back as a boxed short; an int value would fail this unboxing.
            mapped.UpdatedCount = (short)record.Reader[ti.UpdatedCount];

            return mapped;
        }

        /// <summary>
        /// Create an Insert statement to persist a PaymentTermsHeadingLinkRecordData in database
        /// </summary>
        /// <param name="record"></param>
        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this PaymentTermsHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetPaymentTermsHeadingLinkTableInfo();

            ZenreTix.Data.SQL.Insert ins = S.NewInsert();
            // An id of 0 marks a record that has no id yet. Such a record takes the next sequence
            // value, and that value is stored on the caller's object so the caller can see the key
            // that was inserted. A record with id 17 keeps 17 and uses no sequence value.
            record.PaymentTermsHeadingLinkId = record.PaymentTermsHeadingLinkId != default ? record.PaymentTermsHeadingLinkId : (int)(await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken: cancellationToken));
            ins.FieldValuePairs.Add(ti.PaymentTermsHeadingLinkId, S.Parameter(record.PaymentTermsHeadingLinkId));
            ins.FieldValuePairs.Add(ti.PaymentTermsId, S.Parameter(record.PaymentTermsId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Create Insert statements from an enumerable collection
        /// </summary>
        /// <param name="records"></param>
        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<PaymentTermsHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetPaymentTermsHeadingLinkTableInfo();
            // The records without an id are counted first so that a single sequence call can
            // reserve ids for all of them. The enumerable is walked here and again below, so it
            // must yield the same objects on both passes or the assigned ids are lost.
            int nr = records.Count(r => r.PaymentTermsHeadingLinkId == default);
            // The returned value is used as the first of nr consecutive ids. For example, records
            // with ids 0, 0 and 9 give nr = 2; if the sequence returns 100, the ids become 100,
            // 101 and 9. When nr is 0 the sequence is not called.
            int nextId = nr > 0 ? (int)(await ZenreTix.Data.Sequence.GetNextAsync(ti, nr, cancellationToken: cancellationToken)) : 0;
            foreach (var record in records)
            {
                record.PaymentTermsHeadingLinkId = record.PaymentTermsHeadingLinkId != default ? record.PaymentTermsHeadingLinkId : nextId++;

                ZenreTix.Data.SQL.Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.PaymentTermsHeadingLinkId, S.Parameter(record.PaymentTermsHeadingLinkId));
                ins.FieldValuePairs.Add(ti.PaymentTermsId, S.Parameter(record.PaymentTermsId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Because this is an iterator, the sequence call, the id assignment and the
                // building of each Insert happen only as the consumer iterates.
                yield return ins;
            }
        }

        /// <summary>
        /// Convert a PaymentTermsHeadingLinkRow to PaymentTermsHeadingLinkRecordData
        /// </summary>
        /// <param name="row"></param>
        public static PaymentTermsHeadingLinkRecordData ToRecordData(this PaymentTermsHeadingLinkRow row)
        {
            // The id is copied as it is, so a row with id 0 stays at 0 until one of the insert
            // methods assigns a sequence value.
            var mapped = new PaymentTermsHeadingLinkRecordData();

            mapped.PaymentTermsHeadingLinkId = row.PaymentTermsHeadingLinkId;
            mapped.PaymentTermsId = row.PaymentTermsId;
            mapped.HeadingId = row.HeadingId;
            mapped.Registered = row.Registered;
            mapped.RegisteredAssociateId = row.RegisteredAssociateId;
            mapped.Updated = row.Updated;
            mapped.UpdatedAssociateId = row.UpdatedAssociateId;
            mapped.UpdatedCount = row.UpdatedCount;

            return mapped;
        }
        /// <summary>
        /// This is the synchronous counterpart of FromSelectAsync; the query is deferred and only
        /// runs when it is enumerated.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<PaymentTermsHeadingLinkRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo> select)
        {
            return from record in @select.Records(@select.Table.All)
                   select record.FromRecord();
        }
    }
}

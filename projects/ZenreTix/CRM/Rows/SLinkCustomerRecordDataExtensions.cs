/*
 * Maps rows of the SLinkCustomer table to SLinkCustomerRecordData and back into Insert statements.
 * Selects read every column, and FromRecord turns each result record into a data object.
 * ToInsertAsync and ToInsertsAsync first give any record whose SLinkCustomerId is zero an id from
 * Sequence, then emit one parameterised insert per record. ToRecordData copies an SLinkCustomerRow
 * field by field.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class SLinkCustomerRecordDataExtensions
    {
        /// <summary>
        /// The CreateSyncVersion attribute has the Zomp generator emit a synchronous twin of this
        /// method. Passing select.Table.All asks for every column, which FromRecord needs because
        /// it reads all eight fields.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SLinkCustomerRecordData> FromSelectAsync(this TargetedSelect<SLinkCustomerTableInfo> select, CancellationToken cancellationToken = default) =>
            select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

        public static SLinkCustomerRecordData FromRecord(this TargetedDataRecord<SLinkCustomerTableInfo> record)
        {
            var t = record.Table;
            return new SLinkCustomerRecordData
            {
                SLinkCustomerId = record.Reader.GetInt32(t.SLinkCustomerId),
                CustomerId = record.Reader.GetInt32(t.CustomerId),
                LinkId = record.Reader.GetInt32(t.LinkId),
                ShipmentId = record.Reader.GetInt32(t.ShipmentId),
                Pressed = record.Reader.GetDateTime(t.Pressed),
                LinkType = (ZenreTix.Data.ShipmentLinkType)record.Reader.GetInt16(t.LinkType),
                Page = record.Reader.GetInt32(t.Page),
                HttpUserAgent = record.Reader.GetString(t.HttpUserAgent),
            };
        }

        public static async Task<Insert> ToInsertAsync(this SLinkCustomerRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSLinkCustomerTableInfo();
            var ins = S.NewInsert();
            // A zero id counts as unassigned. Such a record gets the next sequence value, and that
            // value is written back onto the caller's object.
            record.SLinkCustomerId = record.SLinkCustomerId != 0 ? record.SLinkCustomerId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SLinkCustomerId, S.Parameter(record.SLinkCustomerId));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.LinkId, S.Parameter(record.LinkId));
            ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
            ins.FieldValuePairs.Add(ti.Pressed, S.Parameter(record.Pressed));
            ins.FieldValuePairs.Add(ti.LinkType, S.Parameter(record.LinkType));
            ins.FieldValuePairs.Add(ti.Page, S.Parameter(record.Page));
            ins.FieldValuePairs.Add(ti.HttpUserAgent, S.Parameter(record.HttpUserAgent));
            return ins;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<SLinkCustomerRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSLinkCustomerTableInfo();

            // The sequence is called once for a block sized to the unassigned records, and ids are
            // then handed out by incrementing. This relies on the returned value starting a
            // contiguous run. For ids 0, 7, 0 and a returned 100, the records end with 100, 7 and
            // 101.
            var countSLinkCustomerId = records.Count(r => r.SLinkCustomerId == 0);
            var nextSLinkCustomerId = countSLinkCustomerId > 0 ? await Sequence.GetNextAsync(ti, countSLinkCustomerId, cancellationToken) : 0;

            // records is enumerated twice, once by Count and once here, so it must yield the same
            // objects both times. Otherwise the reserved block and the zero ids will not match up.
            foreach (var record in records)
            {
                // When no id was zero, nextSLinkCustomerId stays 0 and this branch never uses it.
                record.SLinkCustomerId = record.SLinkCustomerId != 0 ? record.SLinkCustomerId : nextSLinkCustomerId++;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SLinkCustomerId, S.Parameter(record.SLinkCustomerId));
                ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
                ins.FieldValuePairs.Add(ti.LinkId, S.Parameter(record.LinkId));
                ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
                ins.FieldValuePairs.Add(ti.Pressed, S.Parameter(record.Pressed));
                ins.FieldValuePairs.Add(ti.LinkType, S.Parameter(record.LinkType));
                ins.FieldValuePairs.Add(ti.Page, S.Parameter(record.Page));
                ins.FieldValuePairs.Add(ti.HttpUserAgent, S.Parameter(record.HttpUserAgent));
                yield return ins;
            }
        }

        /// <summary>
        /// This copies the row's fields unchanged, including a zero id. No sequence value is
        /// assigned here.
        /// </summary>
        public static SLinkCustomerRecordData ToRecordData(this SLinkCustomerRow row)
        {
            SLinkCustomerRecordData record = new SLinkCustomerRecordData();
            record.SLinkCustomerId = row.SLinkCustomerId;
            record.CustomerId = row.CustomerId;
            record.LinkId = row.LinkId;
            record.ShipmentId = row.ShipmentId;
            record.Pressed = row.Pressed;
            record.LinkType = row.LinkType;
            record.Page = row.Page;
            record.HttpUserAgent = row.HttpUserAgent;
            return record;
        }

        /// <summary>
        /// This synchronous form also selects all columns and maps each record through FromRecord.
        /// </summary>
        public static IEnumerable<SLinkCustomerRecordData> FromSelect(
        this TargetedSelect<SLinkCustomerTableInfo> select) =>
            select.Records(select.Table.All)
                .Select(record => record.FromRecord());
    }
}

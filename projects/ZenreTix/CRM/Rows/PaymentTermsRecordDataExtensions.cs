/*
 * Converts PaymentTerms data between database records, PaymentTermsRow objects and the plain
 * PaymentTermsRecordData type, and turns that data into insert statements. FromSelectAsync streams
 * a select's records through FromRecord, and ToRecordData copies the same ten fields from a row.
 * ToInsertAsync and ToInsertsAsync write all ten columns as parameters. A record whose
 * PaymentTermsId is 0 first gets an id from the table's sequence, and that id is written back into
 * the record the caller passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class PaymentTermsRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the Zomp sync-method generator to emit a synchronous counterpart of
        /// this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PaymentTermsRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.PaymentTermsTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Selecting Table.All returns every column FromRecord reads; each record is converted
            // only when the caller enumerates the result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) =>
            {
                return record.FromRecord();
            });
        }

        public static PaymentTermsRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.PaymentTermsTableInfo> record)
        {
            ZenreTix.CRM.Data.PaymentTermsTableInfo table = record.Table;

            PaymentTermsRecordData result = new PaymentTermsRecordData();
            // These are direct casts, so each column must come back as exactly this CLR type; an
            // Int32 boxed in the Rank column, for instance, throws InvalidCastException.
            result.PaymentTermsId = (System.Int32)record.Reader[table.PaymentTermsId];
            result.Name = (System.String)record.Reader[table.Name];
            result.Rank = (System.Int16)record.Reader[table.Rank];
            result.Tooltip = (System.String)record.Reader[table.Tooltip];
            result.Deleted = (System.Int16)record.Reader[table.Deleted];
            result.Registered = (System.DateTime)record.Reader[table.Registered];
            result.RegisteredAssociateId = (System.Int32)record.Reader[table.RegisteredAssociateId];
            result.Updated = (System.DateTime)record.Reader[table.Updated];
            result.UpdatedAssociateId = (System.Int32)record.Reader[table.UpdatedAssociateId];
            result.UpdatedCount = (System.Int16)record.Reader[table.UpdatedCount];
            return result;
        }

        public async static Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this PaymentTermsRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            ZenreTix.CRM.Data.PaymentTermsTableInfo ti = ZenreTix.Data.TablesInfo.GetPaymentTermsTableInfo();
            ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();

            // A PaymentTermsId of 0 means unassigned; the sequence's next value is stored back
            // into the record before the insert is built, so the caller can read the new id
            // afterwards.
            record.PaymentTermsId = (record.PaymentTermsId != 0) ? record.PaymentTermsId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.PaymentTermsId, ZenreTix.Data.S.Parameter(record.PaymentTermsId));
            ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        public async static IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<PaymentTermsRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            ZenreTix.CRM.Data.PaymentTermsTableInfo ti = ZenreTix.Data.TablesInfo.GetPaymentTermsTableInfo();
            // Counts the records whose id is 0; records is enumerated again below, so it must
            // yield the same objects both times.
            int recordsWithIdCount = records.Count(r => r.PaymentTermsId  == 0);
            // One sequence call covers all unassigned records, and its result is used as the first
            // of recordsWithIdCount consecutive ids; when none is 0 the sequence is not touched.
            int sequentialIdCurr = recordsWithIdCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, recordsWithIdCount, cancellationToken) : 0;
            foreach (PaymentTermsRecordData record in records)
            {
                // Post-increment hands out the ids in order; with ids 0, 17, 0 and a sequence
                // result of 100 the records get 100, 17 and 101.
                record.PaymentTermsId = (record.PaymentTermsId != 0) ? record.PaymentTermsId : (sequentialIdCurr++);
                ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.PaymentTermsId, ZenreTix.Data.S.Parameter(record.PaymentTermsId));
                ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
                // Yielded one at a time, so a record's id is written back only once enumeration
                // reaches it.
                yield return ins;
            }
        }
        /// <summary>
        /// A plain field copy with no database or sequence access; a PaymentTermsId of 0 stays 0.
        /// </summary>
        public static PaymentTermsRecordData ToRecordData(this PaymentTermsRow row)
        {
            PaymentTermsRecordData result = new PaymentTermsRecordData();
            result.PaymentTermsId = row.PaymentTermsId;
            result.Name = row.Name;
            result.Rank = row.Rank;
            result.Tooltip = row.Tooltip;
            result.Deleted = row.Deleted;
            result.Registered = row.Registered;
            result.RegisteredAssociateId = row.RegisteredAssociateId;
            result.Updated = row.Updated;
            result.UpdatedAssociateId = row.UpdatedAssociateId;
            result.UpdatedCount = row.UpdatedCount;
            return result;
        }
    }
}

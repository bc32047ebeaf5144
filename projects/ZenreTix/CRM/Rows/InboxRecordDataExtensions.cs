/*
 * Maps rows of the inbox table between database records, the plain InboxRecordData object and SQL
 * insert statements. FromSelectAsync reads every column of a select and hands each record to
 * FromRecord. ToInsertAsync and ToInsertsAsync build parameterised inserts covering all eleven
 * columns, taking an id from the table's sequence when InboxId is zero. ToRecordData copies an
 * InboxRow into the same data object.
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
using ZenreTix.Text;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class InboxRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync method generator emit a synchronous counterpart of this
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<InboxRecordData> FromSelectAsync(
                this TargetedSelect<InboxTableInfo> select,
                CancellationToken cancellationToken = default)
        {
            // Passing Table.All selects every column, which FromRecord needs because it reads each
            // one by field.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }
        public static InboxRecordData FromRecord(this TargetedDataRecord<InboxTableInfo> record)
        {
            var ti = record.Table;

            // Each column value is cast straight to the property's type without conversion, so the
            // reader must supply exactly these types.
            return new InboxRecordData
            {
                InboxId = (int) record.Reader[ti.InboxId],
                MailInFilter = (int) record.Reader[ti.MailInFilter],
                LockingId = (int) record.Reader[ti.LockingId],
                Uidl = (string) record.Reader[ti.Uidl],
                Created = (System.DateTime) record.Reader[ti.Created],
                Imported = (System.DateTime) record.Reader[ti.Imported],
                Status = (int) record.Reader[ti.Status],
                MailSize = (int) record.Reader[ti.MailSize],
                NextRetry = (System.DateTime) record.Reader[ti.NextRetry],
                Plugin = (string) record.Reader[ti.Plugin],
                Format = (string) record.Reader[ti.Format]
            };
        }
        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this InboxRecordData record, CancellationToken cancellationToken = default)
        {

            var ti = TablesInfo.GetInboxTableInfo();
            var ins = S.NewInsert();

            // Zero means "no id yet". The generated id is written back onto the record, so the
            // caller sees the key that was inserted.
            record.InboxId = record.InboxId != 0 ? record.InboxId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.InboxId, S.Parameter(record.InboxId));
            ins.FieldValuePairs.Add(ti.MailInFilter, S.Parameter(record.MailInFilter));
            ins.FieldValuePairs.Add(ti.LockingId, S.Parameter(record.LockingId));
            ins.FieldValuePairs.Add(ti.Uidl, S.Parameter(record.Uidl));
            ins.FieldValuePairs.Add(ti.Created, S.Parameter(record.Created));
            ins.FieldValuePairs.Add(ti.Imported, S.Parameter(record.Imported));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
            ins.FieldValuePairs.Add(ti.MailSize, S.Parameter(record.MailSize));
            ins.FieldValuePairs.Add(ti.NextRetry, S.Parameter(record.NextRetry));
            ins.FieldValuePairs.Add(ti.Plugin, S.Parameter(record.Plugin));
            ins.FieldValuePairs.Add(ti.Format, S.Parameter(record.Format));

            return ins;


        }
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<InboxRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetInboxTableInfo();
            // Counting the unset ids first lets a single sequence call cover the whole batch.
            var countNotSet = records.Count(r => r.InboxId == default);
            // With no unset ids the sequence is not called, and nextId stays zero and unused.
            var nextId = countNotSet > 0 ? await Sequence.GetNextAsync(ti, countNotSet, cancellationToken) : default;
            foreach (var record in records)
            {
                // The code treats the sequence value as the first of a consecutive block. For ids
                // 0, 7, 0 with a returned value of 100, the records get 100, 7 and 101. Ids are
                // assigned only as the caller consumes the enumeration, so stopping early leaves
                // later records at zero.
                record.InboxId = record.InboxId != 0 ? record.InboxId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.InboxId, S.Parameter(record.InboxId));
                ins.FieldValuePairs.Add(ti.MailInFilter, S.Parameter(record.MailInFilter));
                ins.FieldValuePairs.Add(ti.LockingId, S.Parameter(record.LockingId));
                ins.FieldValuePairs.Add(ti.Uidl, S.Parameter(record.Uidl));
                ins.FieldValuePairs.Add(ti.Created, S.Parameter(record.Created));
                ins.FieldValuePairs.Add(ti.Imported, S.Parameter(record.Imported));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
                ins.FieldValuePairs.Add(ti.MailSize, S.Parameter(record.MailSize));
                ins.FieldValuePairs.Add(ti.NextRetry, S.Parameter(record.NextRetry));
                ins.FieldValuePairs.Add(ti.Plugin, S.Parameter(record.Plugin));
                ins.FieldValuePairs.Add(ti.Format, S.Parameter(record.Format));
                yield return ins;
            }


        }
        /// <summary>
        /// Copies each column field by field. Unlike the insert methods, it neither assigns nor
        /// changes InboxId.
        /// </summary>
        public static InboxRecordData ToRecordData(this InboxRow row)
        {
            return new InboxRecordData
            {
                InboxId = row.InboxId,
                MailInFilter = row.MailInFilter,
                LockingId = row.LockingId,
                Uidl = row.Uidl,
                Created = row.Created,
                Imported = row.Imported,
                Status = row.Status,
                MailSize = row.MailSize,
                NextRetry = row.NextRetry,
                Plugin = row.Plugin,
                Format = row.Format

            };
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    #region Extension methods

    /// <summary>
    /// Provide extension methods for EmailAttachmentRecordData.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class EmailAttachmentRecordDataExtensions
    {
        /// <summary>
        /// Converts a SELECT statement into an async enumeration of EmailAttachmentRecordDatas. Use resultset column aliases to
        /// project into fields with other names.
        /// </summary>
        /// <param name="select">The SELECT statement to run.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>An IAsyncEnumerable.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EmailAttachmentRecordData> FromSelectAsync(this TargetedSelect<EmailAttachmentTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is requested so that FromRecord can read each field by its
            // FieldInfo; narrowing this list makes that read fail for the dropped columns.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts a dynamic (SELECT) record into an EmailAttachmentRecordData. The query must have been
        /// created with [flav=dy] hint.
        /// </summary>
        /// <param name="record">The record to convert.</param>
        /// <returns>A EmailAttachmentRecordData.</returns>
        public static EmailAttachmentRecordData FromRecord(this TargetedDataRecord<EmailAttachmentTableInfo> record)
        {
            // The casts below assume non-null database values of the exact CLR type; a DBNull in
            // any column throws InvalidCastException rather than yielding null or zero.
            var ti = record.Table;
            return new EmailAttachmentRecordData
            {
                EmailAttachmentId = (int) record.Reader[(FieldInfo)ti.EmailAttachmentId],
                EmailItemId = (int) record.Reader[(FieldInfo)ti.EmailItemId],
                Cid = (string) record.Reader[(FieldInfo)ti.Cid],
                Description = (string) record.Reader[(FieldInfo)ti.Description],
                Filename = (string) record.Reader[(FieldInfo)ti.Filename],
                Disposition = (string) record.Reader[(FieldInfo)ti.Disposition],
                Type = (string) record.Reader[(FieldInfo)ti.Type],
                Encoding = (string) record.Reader[(FieldInfo)ti.Encoding],
                Size = (int) record.Reader[(FieldInfo)ti.Size],
            };
        }

        /// <summary>
        /// Creates a new add row command from a record. Nulls in the record will
        /// result in the default value being used.
        /// </summary>
        /// <param name="record">The record to convert.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>A new Insert instance.</returns>
        public static async Task<Insert> ToInsertAsync(this EmailAttachmentRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEmailAttachmentTableInfo();
            var ins = S.NewInsert();

            // Zero is the marker for "no id yet", so a record whose real id is zero would be given
            // a new sequence id. The assigned id is written back into the record so the caller can
            // see which id was used.
            record.EmailAttachmentId = record.EmailAttachmentId != 0 ? record.EmailAttachmentId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.EmailAttachmentId, S.Parameter(record.EmailAttachmentId));
            ins.FieldValuePairs.Add(ti.EmailItemId, S.Parameter(record.EmailItemId));
            ins.FieldValuePairs.Add(ti.Cid, S.Parameter(record.Cid));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.Filename, S.Parameter(record.Filename));
            ins.FieldValuePairs.Add(ti.Disposition, S.Parameter(record.Disposition));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.Encoding, S.Parameter(record.Encoding));
            ins.FieldValuePairs.Add(ti.Size, S.Parameter(record.Size));

            return ins;
        }

        /// <summary>
        /// Creates new add commands from an enumerable of records. Nulls in each
        /// record will result in the default value being used for that field.
        /// </summary>
        /// <param name="records">The records to convert.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>IAsyncEnumarable of Inserts.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EmailAttachmentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEmailAttachmentTableInfo();
            // Counting first lets one sequence call reserve the whole block of new ids instead of
            // one round trip per record. The records are enumerated twice, so a lazy source must
            // yield the same items in the same order both times.
            var numNewIds = records.Count(r => r.EmailAttachmentId == 0);
            // With no records needing ids, the sequence is not touched and newId stays unused.
            var newId = numNewIds > 0 ? await Sequence.GetNextAsync(ti, numNewIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                // New ids are taken consecutively from the reserved block in enumeration order;
                // for example, a block starting at 500 with three zero-id records gives 500, 501
                // and 502, while records that already have ids keep them.
                record.EmailAttachmentId = record.EmailAttachmentId != 0 ? record.EmailAttachmentId : newId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.EmailAttachmentId, S.Parameter(record.EmailAttachmentId));
                ins.FieldValuePairs.Add(ti.EmailItemId, S.Parameter(record.EmailItemId));
                ins.FieldValuePairs.Add(ti.Cid, S.Parameter(record.Cid));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.Filename, S.Parameter(record.Filename));
                ins.FieldValuePairs.Add(ti.Disposition, S.Parameter(record.Disposition));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.Encoding, S.Parameter(record.Encoding));
                ins.FieldValuePairs.Add(ti.Size, S.Parameter(record.Size));
                // Ids are assigned lazily as each insert is yielded, so records after the point
                // where the caller stops enumerating keep id zero even though their ids were
                // reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts a database table row into a record.
        /// </summary>
        /// <param name="row">The row to convert.</param>
        /// <returns>An EmailAttachmentRecordData.</returns>
        public static EmailAttachmentRecordData ToRecordData(this EmailAttachmentRow row)
        {
            return new EmailAttachmentRecordData
            {
                EmailAttachmentId = row.EmailAttachmentId,
                EmailItemId = row.EmailItemId,
                Cid = row.Cid,
                Description = row.Description,
                Filename = row.Filename,
                Disposition = row.Disposition,
                Type = row.Type,
                Encoding = row.Encoding,
                Size = row.Size,
            };
        }

        /// <summary>
        /// Converts a SELECT statement into an enumeration of EmailAttachmentRecordDatas. Use resultset column aliases to
        /// project into fields with other names.
        /// </summary>
        /// <param name="select">The SELECT statement to run.</param>
        /// <returns>An enumeration of EmailAttachmentRecordData.</returns>
        public static IEnumerable<EmailAttachmentRecordData> FromSelect(this TargetedSelect<EmailAttachmentTableInfo> select)
        {
            // This is the synchronous counterpart of FromSelectAsync and must request the same
            // full column list for FromRecord to work.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
    #endregion
}

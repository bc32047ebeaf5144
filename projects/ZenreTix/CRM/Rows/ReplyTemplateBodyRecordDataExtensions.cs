/*
 * Maps reply template body data between database records, insert statements and row objects.
 * FromSelectAsync reads every column of the table and turns each record into a data object through
 * FromRecord. ToInsertAsync and ToInsertsAsync build one parameterised Insert per object. Any
 * object whose ReplyTemplateBodyId is 0 first gets an id from the table's sequence, and that id is
 * written back onto the object. ToRecordData copies an existing row's values into a new data
 * object.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class ReplyTemplateBodyRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ReplyTemplateBodyRecordData> FromSelectAsync(this TargetedSelect<ReplyTemplateBodyTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The Select is lazy, so no record is read or mapped until the caller enumerates the
            // result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// The casts unbox the reader's values directly, and unboxing needs the exact boxed type.
        /// Each id column must hold an int, and each text column a string.
        /// </summary>
        public static ReplyTemplateBodyRecordData FromRecord(this TargetedDataRecord<ReplyTemplateBodyTableInfo> record)
        {
            ReplyTemplateBodyTableInfo ti = record.Table;
            return new ReplyTemplateBodyRecordData
            {
                ReplyTemplateBodyId = (int)record.Reader[ti.ReplyTemplateBodyId],
                ReplyTemplateId = (int)record.Reader[ti.ReplyTemplateId],
                LanguageId = (int)record.Reader[ti.LanguageId],
                Flags = (ReplyTemplateBodyFlags)(uint)record.Reader[ti.Flags],
                BodyPlain = (string)record.Reader[ti.BodyPlain],
                BodyHtml = (string)record.Reader[ti.BodyHtml],
                Subject = (string)record.Reader[ti.Subject],
                Headers = (string)record.Reader[ti.Headers],
                BodySms = (string)record.Reader[ti.BodySms]
            };
        }

        public static async Task<Insert> ToInsertAsync(this ReplyTemplateBodyRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            ReplyTemplateBodyTableInfo ti = TablesInfo.GetReplyTemplateBodyTableInfo();
            Insert ins = S.NewInsert();
            // An id of 0 marks a new object and is replaced by the next sequence value, for
            // example 0 becoming 42. A non-zero id is kept as it is and no sequence value is used.
            record.ReplyTemplateBodyId = record.ReplyTemplateBodyId != 0 ? record.ReplyTemplateBodyId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ReplyTemplateBodyId, S.Parameter(record.ReplyTemplateBodyId));
            ins.FieldValuePairs.Add(ti.ReplyTemplateId, S.Parameter(record.ReplyTemplateId));
            ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.BodyPlain, S.Parameter(record.BodyPlain));
            ins.FieldValuePairs.Add(ti.BodyHtml, S.Parameter(record.BodyHtml));
            ins.FieldValuePairs.Add(ti.Subject, S.Parameter(record.Subject));
            ins.FieldValuePairs.Add(ti.Headers, S.Parameter(record.Headers));
            ins.FieldValuePairs.Add(ti.BodySms, S.Parameter(record.BodySms));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReplyTemplateBodyRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            ReplyTemplateBodyTableInfo ti = TablesInfo.GetReplyTemplateBodyTableInfo();
            // Counting the new objects first lets one sequence call reserve a block for all of
            // them. Because of this, records is enumerated twice and must yield the same items
            // both times.
            int newIdCount = records.Count(r => r.ReplyTemplateBodyId == 0);
            // The returned value is treated as the first of newIdCount consecutive ids. If nothing
            // needs an id, the sequence is not called.
            int nextId = newIdCount > 0 ? await Sequence.GetNextAsync(ti, newIdCount, cancellationToken) : 0;
            foreach (ReplyTemplateBodyRecordData record in records)
            {
                // For ids 0, 7, 0 and a sequence start of 100, the first object gets 100, the
                // second keeps 7 and the third gets 101.
                record.ReplyTemplateBodyId = record.ReplyTemplateBodyId != 0 ? record.ReplyTemplateBodyId : nextId++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReplyTemplateBodyId, S.Parameter(record.ReplyTemplateBodyId));
                ins.FieldValuePairs.Add(ti.ReplyTemplateId, S.Parameter(record.ReplyTemplateId));
                ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
                ins.FieldValuePairs.Add(ti.BodyPlain, S.Parameter(record.BodyPlain));
                ins.FieldValuePairs.Add(ti.BodyHtml, S.Parameter(record.BodyHtml));
                ins.FieldValuePairs.Add(ti.Subject, S.Parameter(record.Subject));
                ins.FieldValuePairs.Add(ti.Headers, S.Parameter(record.Headers));
                ins.FieldValuePairs.Add(ti.BodySms, S.Parameter(record.BodySms));
                yield return ins;
            }
        }

        /// <summary>
        /// Ids, flags and texts are assigned one by one into a new object, so later changes to the
        /// data object do not touch the row.
        /// </summary>
        public static ReplyTemplateBodyRecordData ToRecordData(this ReplyTemplateBodyRow row)
        {
            return new ReplyTemplateBodyRecordData
            {
                ReplyTemplateBodyId = row.ReplyTemplateBodyId,
                ReplyTemplateId = row.ReplyTemplateId,
                LanguageId = row.LanguageId,
                Flags = row.Flags,
                BodyPlain = row.BodyPlain,
                BodyHtml = row.BodyHtml,
                Subject = row.Subject,
                Headers = row.Headers,
                BodySms = row.BodySms
            };
        }
    }
}

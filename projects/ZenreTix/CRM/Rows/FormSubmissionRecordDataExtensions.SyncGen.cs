/*
 * Converts between the form submission table's data records, FormSubmissionRecordData objects and
 * Insert statements. FromSelect and FromSelectAsync run a select over all columns and pass each
 * record to FromRecord, which reads every column into a new data object. ToInsertAsync (one
 * object) and ToInsertsAsync (many) build one parameter per column. Before that, they give any
 * object whose FormSubmissionId is 0 a sequence value and write that value back onto the object.
 * ToRecordData copies a FormSubmissionRow field by field into the same data shape.
 */
#nullable disable annotations

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Tools;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

#pragma warning disable CS0108
#pragma warning disable CS1591

namespace ZenreTix.CRM.Rows
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class FormSubmissionRecordDataExtensions
    {
        public static global::System.Collections.Generic.IAsyncEnumerable<global::ZenreTix.CRM.Rows.FormSubmissionRecordData> FromSelectAsync(this TargetedSelect<FormSubmissionTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All requests every column, because FromRecord reads each one by
            // its column.
            var r = select.RecordsAsync(cancellationToken, select.Table.All);
            return r.Select(record =>
            {
                return FormSubmissionRecordDataExtensions.FromRecord(record);
            });
        }

        public static global::ZenreTix.CRM.Rows.FormSubmissionRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.FormSubmissionTableInfo> record)
        {
            var t = record.Table;


            return new global::ZenreTix.CRM.Rows.FormSubmissionRecordData
            {
               // Each value is cast straight from the reader, so a stored value of a different
               // type than the cast throws InvalidCastException and stops the mapping.
               FormSubmissionId = (int)record.Reader[t.FormSubmissionId],
               FormId = (int)record.Reader[t.FormId],
               WhenSubmitted = (global::System.DateTime)record.Reader[t.WhenSubmitted],
               ContactId = (int)record.Reader[t.ContactId],
               PersonId = (int)record.Reader[t.PersonId],
               EmailAddress = (string)record.Reader[t.EmailAddress],
               ResponseShipmentAddrId = (int)record.Reader[t.ResponseShipmentAddrId],
               Response = (string)record.Reader[t.Response],
               Status = (global::ZenreTix.Data.FormSubmissionStatus)(short)record.Reader[t.Status],
               ProcessingLog = (string)record.Reader[t.ProcessingLog],

            };
        }

        public static async global::System.Threading.Tasks.Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this global::ZenreTix.CRM.Rows.FormSubmissionRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetFormSubmissionTableInfo();
            var ins = S.NewInsert();

            // An id of 0 means unassigned: the next sequence value is fetched and stored on the
            // record, so the caller sees the id that gets inserted. Any non-zero id is kept
            // unchanged.
            record.FormSubmissionId = record.FormSubmissionId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.FormSubmissionId;
            ins.FieldValuePairs.Add(ti.FormSubmissionId, S.Parameter(record.FormSubmissionId));
            ins.FieldValuePairs.Add(ti.FormId, S.Parameter(record.FormId));
            ins.FieldValuePairs.Add(ti.WhenSubmitted, S.Parameter(record.WhenSubmitted));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.EmailAddress, S.Parameter(record.EmailAddress));
            ins.FieldValuePairs.Add(ti.ResponseShipmentAddrId, S.Parameter(record.ResponseShipmentAddrId));
            ins.FieldValuePairs.Add(ti.Response, S.Parameter(record.Response));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
            ins.FieldValuePairs.Add(ti.ProcessingLog, S.Parameter(record.ProcessingLog));

            return ins;
        }

        public static async IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<global::ZenreTix.CRM.Rows.FormSubmissionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetFormSubmissionTableInfo();

            // Counting first lets one sequence call cover every record that needs an id. records
            // is enumerated twice, here and in the loop, so it must yield the same objects both
            // times.
            var toSet = records.Count(r => r.FormSubmissionId == 0);
            // The loop uses the returned value as the first of toSet consecutive ids. For ids 0,
            // 7, 0, toSet is 2, and a return of 100 gives 100 and 101 while 7 stays. With no zero
            // ids, no sequence call is made and next stays 0, unused.
            int next = toSet > 0 ?
                await Sequence.GetNextAsync(ti, toSet, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // Ids are handed out in enumeration order, one per zero-id record.
                record.FormSubmissionId = record.FormSubmissionId == 0 ? next++ : record.FormSubmissionId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.FormSubmissionId, S.Parameter(record.FormSubmissionId));
                ins.FieldValuePairs.Add(ti.FormId, S.Parameter(record.FormId));
                ins.FieldValuePairs.Add(ti.WhenSubmitted, S.Parameter(record.WhenSubmitted));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.EmailAddress, S.Parameter(record.EmailAddress));
                ins.FieldValuePairs.Add(ti.ResponseShipmentAddrId, S.Parameter(record.ResponseShipmentAddrId));
                ins.FieldValuePairs.Add(ti.Response, S.Parameter(record.Response));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
                ins.FieldValuePairs.Add(ti.ProcessingLog, S.Parameter(record.ProcessingLog));

                // Inserts are produced lazily, so each id is written onto its record only when
                // that insert is pulled. If the consumer stops early, later records keep 0 even
                // though their ids were reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// A plain field copy with no sequence or database access, so a zero FormSubmissionId stays
        /// 0 until one of the insert builders runs.
        /// </summary>
        public static global::ZenreTix.CRM.Rows.FormSubmissionRecordData ToRecordData(this global::ZenreTix.CRM.Rows.FormSubmissionRow row)
        {
            return new global::ZenreTix.CRM.Rows.FormSubmissionRecordData
            {
                FormSubmissionId = row.FormSubmissionId,
                FormId = row.FormId,
                WhenSubmitted = row.WhenSubmitted,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                EmailAddress = row.EmailAddress,
                ResponseShipmentAddrId = row.ResponseShipmentAddrId,
                Response = row.Response,
                Status = row.Status,
                ProcessingLog = row.ProcessingLog,

            };
        }

        public static IEnumerable<global::ZenreTix.CRM.Rows.FormSubmissionRecordData> FromSelect(this TargetedSelect<FormSubmissionTableInfo> select)
        {
            // The synchronous counterpart of FromSelectAsync, again selecting all columns. Select
            // defers the mapping, so each record is converted only as the result is enumerated.
            var rs = select.Records(select.Table.All);
            return rs.Select(record =>
            {
                return FormSubmissionRecordDataExtensions.FromRecord(record);
            });
        }
    }
}

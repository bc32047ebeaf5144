using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The record-data helpers below read rows, build inserts and convert rows for the
    /// extapp_heading_link table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ExtAppHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Return extapp_heading_link records from the records in the select statement.
        /// </summary>
        /// <remarks>
        /// Select needs to be prepared for the selected fields, see the <see cref="FromRecord"/>
        /// method for details on that, or just do
        /// <c>select.All()</c>
        /// </remarks>
        /// <param name="select">an initialized <see cref="ExtAppHeadingLinkTableInfo"/></param>
        /// <param name="cancellationToken">optional token to signal that the task should be aborted</param>
        public static IAsyncEnumerable<ExtAppHeadingLinkRecordData> FromSelectAsync(
            this TargetedSelect<ExtAppHeadingLinkTableInfo> select, 
            CancellationToken cancellationToken = default)
        {
            // All columns of the table are added to the select here, whatever the caller selected
            // before, so FromRecord can always read every field.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Return an ExtAppHeadingLinkRecordData from a select record
        /// </summary>
        /// <remarks>
        /// Select should include all fields to correctly read all available data,
        /// but you can cherry pick, in which case you are sure that you don't assume that fields
        /// are available that are not there.
        /// </remarks>
        /// <param name="record">A record from a select from the ExtAppHeadingLinkTableInfo table</param>
        public static ExtAppHeadingLinkRecordData FromRecord(this TargetedDataRecord<ExtAppHeadingLinkTableInfo> record)
        {
            // Each column is cast straight from the reader, so a NULL value in any column throws
            // an InvalidCastException instead of yielding a default.
            var fieldInfo = record.Table;
            return new ExtAppHeadingLinkRecordData
            {
                ExtappheadinglinkId = (int)record.Reader[fieldInfo.ExtappheadinglinkId],
                ExtAppId = (int)record.Reader[fieldInfo.ExtAppId],
                HeadingId = (int)record.Reader[fieldInfo.HeadingId],
                Registered = (System.DateTime)record.Reader[fieldInfo.Registered],
                RegisteredAssociateId = (int)record.Reader[fieldInfo.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[fieldInfo.Updated],
                UpdatedAssociateId = (int)record.Reader[fieldInfo.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[fieldInfo.UpdatedCount],
            };
        }

        /// <summary>
        /// Create an Insert statement for this ExtAppHeadingLinkRecordData object
        /// </summary>
        /// <param name="record">values to insert</param>
        /// <param name="cancellationToken">optional token to signal that the task should be aborted</param>
        /// <returns>Insert object</returns>
        public static async Task<Insert> ToInsertAsync(
            this ExtAppHeadingLinkRecordData record,
            CancellationToken cancellationToken = default)
        {
            // Building the insert has a side effect: a record whose id is 0 gets its
            // ExtappheadinglinkId set on the caller's object.
            var ti = TablesInfo.GetExtAppHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // Zero counts as "no id yet" and draws one value from the sequence. Any other id is
            // kept as given, so a caller-supplied id must not already be in use.
            record.ExtappheadinglinkId = record.ExtappheadinglinkId != default
                                             ? record.ExtappheadinglinkId
                                             : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.ExtappheadinglinkId, S.Parameter(record.ExtappheadinglinkId));
            ins.FieldValuePairs.Add(ti.ExtAppId, S.Parameter(record.ExtAppId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Create Insert statements for a set of ExtAppHeadingLinkRecordData objects
        /// </summary>
        /// <param name="records">values to insert</param>
        /// <param name="cancellationToken">optional token to signal that the task should be aborted</param>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<ExtAppHeadingLinkRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            // Nothing runs until the result is first enumerated, so the sequence is not touched
            // when the async stream is never consumed.
            var ti = TablesInfo.GetExtAppHeadingLinkTableInfo();

            // The input is enumerated twice, once here to count and once in the loop. It must
            // return the same record objects both times, or the reserved block will not match the
            // records that need ids.
            var newIdCount = records.Count(r => r.ExtappheadinglinkId == default);
            // One sequence call reserves a whole block of ids. For example, with 3 records of
            // which 2 have id 0, newIdCount is 2. If the sequence returns 100, those two records
            // get 100 and 101 in enumeration order, and the third keeps its own id.
            var nextId = newIdCount > 0
                             ? await Sequence.GetNextAsync(ti, newIdCount, cancellationToken)
                             : 0;

            // A new Insert is created on every pass, so each yielded statement is independent of
            // the ones after it.
            var insert = default(Insert);
            foreach (var record in records)
            {
                // This writes the assigned id back onto the caller's record, so once enumeration
                // has run, the records carry their database ids.
                record.ExtappheadinglinkId = record.ExtappheadinglinkId != default
                                 ? record.ExtappheadinglinkId
                                 : nextId++;

                insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.ExtappheadinglinkId, S.Parameter(record.ExtappheadinglinkId));
                insert.FieldValuePairs.Add(ti.ExtAppId, S.Parameter(record.ExtAppId));
                insert.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return insert;
            }
        }

        #region EventArgs

        /// <summary>
        /// Create ExtAppHeadingLinkRecordData from an <see cref="ExtAppHeadingLinkRow"/> object
        /// </summary>
        /// <param name="row">The ExtAppHeadingLinkRow object</param>
        public static ExtAppHeadingLinkRecordData ToRecordData(this ExtAppHeadingLinkRow row)
        {
            // This is a plain field-by-field copy; the returned object is not linked to the row.
            return new ExtAppHeadingLinkRecordData
            {
                ExtappheadinglinkId = row.ExtappheadinglinkId,
                ExtAppId = row.ExtAppId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
        #endregion

        #region JIT

        /// <summary>
        /// Return extapp_heading_link records from the records in the select statement.
        /// </summary>
        /// <remarks>
        /// Select needs to be prepared for the selected fields, see the <see cref="FromRecord"/>
        /// method for details on that, or just do
        /// <c>select.All()</c>
        /// </remarks>
        /// <param name="select">an initialized <see cref="ExtAppHeadingLinkTableInfo"/></param>
        public static IEnumerable<ExtAppHeadingLinkRecordData> FromSelect(this TargetedSelect<ExtAppHeadingLinkTableInfo> select)
        {
            // This is the synchronous twin of FromSelectAsync, and like it, it adds all columns to
            // the select.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }


        #endregion
    }
}

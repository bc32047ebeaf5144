/*
 * Converts between rows of the PMembTypeGroupLink table and PMembTypeGroupLinkRecordData objects.
 * FromSelectAsync streams the records of a select and hands each one to FromRecord, which unboxes
 * every column into a new data object. ToInsertAsync and ToInsertsAsync go the other way and build
 * parameterised Insert operations. When a record's id is zero, they take a new id from Sequence
 * and write it back into the record. ToRecordData copies a row object into the same data shape.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Defines extensions for <see cref="ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class PMembTypeGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// Reads all records from the result of a select on the PMembTypeGroupLink table.
        /// </summary>
        /// <param name="select">Entire select which was used to read records.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>An asynchronous sequence of <see cref="ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData"/>.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.PMembTypeGroupLinkTableInfo> select, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Requests the table's All field set, so the result is expected to hold every column
            // that FromRecord indexes by name.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                // FromRecord reads from the reader's current position, so each record is converted
                // before the loop advances to the next one.
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Reads a PMembTypeGroupLinkRecordData item from the current row.
        /// </summary>
        /// <param name="record">The record from the data.</param>
        /// <returns>Created PMembTypeGroupLinkRecordData item.</returns>
        public static ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.PMembTypeGroupLinkTableInfo> record)
        {
            var ti = record.Table;
            var item = new ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData();
            // These direct casts unbox the reader values, so a DBNull or a differently typed value
            // (for example a long where an int is cast) throws InvalidCastException instead of
            // being converted.
            item.PmembtypegrouplinkId = (int)record.Reader[ti.PmembtypegrouplinkId];
            item.PMembTypeId = (int)record.Reader[ti.PMembTypeId];
            item.GroupId = (int)record.Reader[ti.GroupId];
            item.Registered = (System.DateTime)record.Reader[ti.Registered];
            item.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
            item.Updated = (System.DateTime)record.Reader[ti.Updated];
            item.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
            // UpdatedCount is unboxed as short, so that column must come back from the reader as a
            // 16-bit integer.
            item.UpdatedCount = (short)record.Reader[ti.UpdatedCount];
            return item;
        }

        /// <summary>
        /// Converts a PMembTypeGroupLinkRecordData to an Insert operation.
        /// </summary>
        /// <param name="record">The record to convert.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>An Insert operation.</returns>
        public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData record, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            ZenreTix.CRM.Data.PMembTypeGroupLinkTableInfo ti = ZenreTix.Data.TablesInfo.GetPMembTypeGroupLinkTableInfo();
            var ins = ZenreTix.Data.S.NewInsert();
            // A zero id means no id has been assigned yet. For example, a record with id 0
            // receives the next sequence value, and that value is stored back in the record so the
            // caller can see it. A nonzero id such as 42 is kept, and in that case no sequence
            // call is made.
            record.PmembtypegrouplinkId = record.PmembtypegrouplinkId != 0 ? record.PmembtypegrouplinkId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.PmembtypegrouplinkId, ZenreTix.Data.S.Parameter(record.PmembtypegrouplinkId));
            ins.FieldValuePairs.Add(ti.PMembTypeId, ZenreTix.Data.S.Parameter(record.PMembTypeId));
            ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            // This is the only parameter in the insert that is built with the extra true argument.
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Converts a sequence of PMembTypeGroupLinkRecordData to a sequence of Insert operations.
        /// </summary>
        /// <param name="records">The records to convert.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>A sequence of Insert operations.</returns>
        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            ZenreTix.CRM.Data.PMembTypeGroupLinkTableInfo ti = ZenreTix.Data.TablesInfo.GetPMembTypeGroupLinkTableInfo();
            // The records are enumerated twice, once here and again in the foreach loop. The
            // sequence must therefore yield the same items in the same order both times, or the
            // reserved ids will not match the records that receive them.
            int newSequenceIdLeft = records.Count(r => r.PmembtypegrouplinkId == 0);
            // A single sequence call covers every zero id, and the code treats the returned value
            // as the first of a consecutive block. For example, ids 0, 17 and 0 give
            // newSequenceIdLeft = 2; if the call returns 100, the records end up with ids 100, 17
            // and 101. When no id is zero, no call is made.
            int sequenceId = newSequenceIdLeft > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, newSequenceIdLeft, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The post-increment hands out the current value and then advances sequenceId for
                // the next record that needs an id.
                record.PmembtypegrouplinkId = record.PmembtypegrouplinkId != 0 ? record.PmembtypegrouplinkId : sequenceId++;
                var ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.PmembtypegrouplinkId, ZenreTix.Data.S.Parameter(record.PmembtypegrouplinkId));
                ins.FieldValuePairs.Add(ti.PMembTypeId, ZenreTix.Data.S.Parameter(record.PMembTypeId));
                ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
                // As an async iterator, none of this work runs until the consumer first advances
                // the sequence, including the count and the sequence call. After that, each
                // record's id is written back only when its insert is reached.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Rows.PMembTypeGroupLinkRow"/> to a <see cref="ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData"/>.
        /// </summary>
        /// <param name="row">The row to convert.</param>
        /// <returns>The converted record data.</returns>
        public static ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData ToRecordData(this ZenreTix.CRM.Rows.PMembTypeGroupLinkRow row)
        {
            // This is a plain field-by-field copy and assigns no id, so a row whose id is 0 keeps
            // 0 until it goes through ToInsertAsync or ToInsertsAsync.
            return new ZenreTix.CRM.Rows.PMembTypeGroupLinkRecordData()
            {
                PmembtypegrouplinkId = row.PmembtypegrouplinkId,
                PMembTypeId = row.PMembTypeId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}

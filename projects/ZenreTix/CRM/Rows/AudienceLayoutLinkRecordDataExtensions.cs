/*
 * Extension methods move AudienceLayoutLink data between reader records, the plain
 * AudienceLayoutLinkRecordData object, Insert statements and AudienceLayoutLinkRow. On the read
 * path, FromSelectAsync selects the table's columns and maps each record through FromRecord. On
 * the write path, ToInsertAsync or ToInsertsAsync fills in a missing id from the table's sequence
 * and then adds one parameter per column. Both insert methods write the chosen id back onto the
 * record object they were given, so after the call the caller's object holds the id that the
 * Insert will use.
 */
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class AudienceLayoutLinkRecordDataExtensions
    {
        /// <summary>
        /// convert a TargetedSelect to a series of AudienceLayoutLinkRecordData objects.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<AudienceLayoutLinkRecordData> FromSelectAsync(this TargetedSelect<AudienceLayoutLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // The select asks for the whole table because FromRecord reads all ten columns from
            // each record by their table fields.
            var selectAll = select.Table.All;
            return select.RecordsAsync(cancellationToken, selectAll).Select(record => record.FromRecord());
        }

        /// <summary>
        /// convert a single TargetedDataRecord to an AudienceLayoutLinkRecordData object.
        /// </summary>
        public static AudienceLayoutLinkRecordData FromRecord(this TargetedDataRecord<AudienceLayoutLinkTableInfo> record)
        {
            AudienceLayoutLinkTableInfo t = record.Table;
            // Each value is unboxed straight to a fixed type, so the reader must return exactly
            // that boxed type; for example, an Int32 arriving for TargetTable would make the
            // (Int16) cast throw.
            return new AudienceLayoutLinkRecordData()
            {
                AudienceLayoutLinkId = (System.Int32)record.Reader[t.AudienceLayoutLinkId],
                AudienceLayoutId = (System.Int32)record.Reader[t.AudienceLayoutId],
                TargetTable = (System.Int16)record.Reader[t.TargetTable],
                TargetRecord = (System.Int32)record.Reader[t.TargetRecord],
                Comment = (System.String)record.Reader[t.Comment],
                Registered = (System.DateTime)record.Reader[t.Registered],
                RegisteredAssociateId = (System.Int32)record.Reader[t.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[t.Updated],
                UpdatedAssociateId = (System.Int32)record.Reader[t.UpdatedAssociateId],
                UpdatedCount = (System.Int16)record.Reader[t.UpdatedCount],

            };
        }

        /// <summary>
        /// convert an AudienceLayoutLinkRecordData object to an Insert object.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this AudienceLayoutLinkRecordData record, CancellationToken cancellationToken = default)
        {
            AudienceLayoutLinkTableInfo ti = TablesInfo.GetAudienceLayoutLinkTableInfo();
            Insert ins = S.NewInsert();
            // An id of 0 means the record has no id yet: 42 stays 42, while 0 is replaced by the
            // next sequence value for this table. The assignment changes the caller's record, not
            // a copy.
            record.AudienceLayoutLinkId = (record.AudienceLayoutLinkId != 0) ? record.AudienceLayoutLinkId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.AudienceLayoutLinkId, S.Parameter(record.AudienceLayoutLinkId));
            ins.FieldValuePairs.Add(ti.AudienceLayoutId, S.Parameter(record.AudienceLayoutId));
            // TargetTable and UpdatedCount are the Int16 columns, and both are passed to
            // S.Parameter with an extra true argument; the other columns are not.
            ins.FieldValuePairs.Add(ti.TargetTable, S.Parameter(record.TargetTable, true));
            ins.FieldValuePairs.Add(ti.TargetRecord, S.Parameter(record.TargetRecord));
            ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// convert a series of AudienceLayoutLinkRecordData objects to Insert objects.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AudienceLayoutLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            AudienceLayoutLinkTableInfo ti = TablesInfo.GetAudienceLayoutLinkTableInfo();
            // Counting first lets a single sequence call cover every id-less record. i starts at
            // the returned value and grows by one for each record whose id is 0. For example, ids
            // 0, 7, 0 with a returned 100 become 100, 7 and 101. When no record lacks an id, the
            // sequence is not called and i is never used. Note that records is enumerated twice,
            // once by Count and once by the foreach, so it must yield the same items both times.
            var noIdCount = records.Count(r => r.AudienceLayoutLinkId == 0);
            int i = noIdCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, noIdCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // Ids are assigned in enumeration order, so the block is used up in the same order
                // the records are visited.
                record.AudienceLayoutLinkId = 
                    record.AudienceLayoutLinkId == 0
                    ? i++
                    : record.AudienceLayoutLinkId;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AudienceLayoutLinkId, S.Parameter(record.AudienceLayoutLinkId));
                ins.FieldValuePairs.Add(ti.AudienceLayoutId, S.Parameter(record.AudienceLayoutId));
                ins.FieldValuePairs.Add(ti.TargetTable, S.Parameter(record.TargetTable, true));
                ins.FieldValuePairs.Add(ti.TargetRecord, S.Parameter(record.TargetRecord));
                ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts come out one at a time. The count and the sequence call run when
                // enumeration starts, but each record's id is written only when its own insert is
                // reached.
                yield return ins;
            }
        }

        /// <summary>
        /// convert a AudienceLayoutLinkRow object to a AudienceLayoutLinkRecordData object.
        /// </summary>
        public static AudienceLayoutLinkRecordData ToRecordData(this AudienceLayoutLinkRow row)
        {
            // This copies the same ten fields from a row, giving the object shape that
            // ToInsertAsync and ToInsertsAsync accept.
            return new AudienceLayoutLinkRecordData()
            {
                AudienceLayoutLinkId = row.AudienceLayoutLinkId,
                AudienceLayoutId = row.AudienceLayoutId,
                TargetTable = row.TargetTable,
                TargetRecord = row.TargetRecord,
                Comment = row.Comment,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,

            };
        }

    }
}

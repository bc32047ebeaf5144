/*
 * Converts category-heading link data between database records, in-memory rows and SQL inserts.
 * Reads stream a select's records through FromRecord, which unboxes each column into a new data
 * object, and ToRecordData copies an in-memory row the same way. The insert builders write all
 * eight columns as parameters. For any record whose id is 0, they first take an id from the
 * table's sequence and store it back on the record, so callers can read the assigned id
 * afterwards.
 */
using System.Runtime.CompilerServices;

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public static partial class CategoryHeadingLinkRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<CategoryHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<CategoryHeadingLinkTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Every column of the table is requested, so FromRecord finds each field it maps.
            // Records are converted one at a time as the caller iterates and nothing is buffered.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }
        public static CategoryHeadingLinkRecordData FromRecord(this TargetedDataRecord<CategoryHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each value is unboxed to its exact type, so a NULL column, or a boxed value of
            // another type (an int where UpdatedCount expects short), throws InvalidCastException
            // instead of converting.
            return new CategoryHeadingLinkRecordData {
                CategoryheadinglinkId = (int) record.Reader[ti.CategoryheadinglinkId],
                CategoryId = (int) record.Reader[ti.CategoryId],
                HeadingId = (int) record.Reader[ti.HeadingId],
                Registered = (DateTime) record.Reader[ti.Registered],
                RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime) record.Reader[ti.Updated],
                UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short) record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this CategoryHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCategoryHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // An id of 0 marks an unassigned key, and the next sequence value replaces it on the
            // caller's own object. A nonzero id is inserted as given.
            if (record.CategoryheadinglinkId == 0)
                record.CategoryheadinglinkId = await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.CategoryheadinglinkId, S.Parameter(record.CategoryheadinglinkId));
            ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CategoryHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCategoryHeadingLinkTableInfo();
            // records is enumerated twice, here and in the loop below, so it must yield the same
            // items both times or the reserved block will not match the ids handed out.
            var id = records.Count(r => r.CategoryheadinglinkId == 0);
            // One sequence call reserves a block for all unassigned records, and its result is
            // used as the first of consecutive ids; with none unassigned no call is made and seq
            // is never used. Example: ids 0, 7, 0 give a count of 2; if the call returns 100, the
            // first record gets 100, the third gets 101, and 7 stays.
            int seq = id > 0 ? await Sequence.GetNextAsync(ti, id, cancellationToken) : 0;
            
            foreach (var record in records)
            {
                var ins = S.NewInsert();
                if (record.CategoryheadinglinkId == 0)
                    record.CategoryheadinglinkId = seq++;
                ins.FieldValuePairs.Add(ti.CategoryheadinglinkId, S.Parameter(record.CategoryheadinglinkId));
                ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        public static CategoryHeadingLinkRecordData ToRecordData(this CategoryHeadingLinkRow row)
        {
            // Copies the row's current field values into a new data object, so later changes to
            // the row do not reach it.
            return new CategoryHeadingLinkRecordData {
                CategoryheadinglinkId = row.CategoryheadinglinkId,
                CategoryId = row.CategoryId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}

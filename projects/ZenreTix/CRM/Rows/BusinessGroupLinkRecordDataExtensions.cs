/*
 * Converts rows of the business-group link table between their database form, the
 * BusinessGroupLinkRecordData object and a BusinessGroupLinkRow. Selects read every column, and
 * each reader record is mapped through FromRecord. The insert builders fill in a missing id from
 * the table's sequence before they build the insert statement. They write that id back into the
 * record, so the caller can read it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Methods;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class BusinessGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// The attribute has a synchronous version of this method generated, with the Async suffix
        /// dropped.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<BusinessGroupLinkRecordData> FromSelectAsync(this TargetedSelect<BusinessGroupLinkTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Asking for Table.All makes every column present in the reader, which FromRecord
            // needs because it reads each column by name.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                         .Select(record => record.FromRecord());
        }

        public static BusinessGroupLinkRecordData FromRecord(this TargetedDataRecord<BusinessGroupLinkTableInfo> record)
        {
            BusinessGroupLinkTableInfo currTableInfo = record.Table;

            // Each cast unboxes the column value, so the column must be non-null and stored as
            // exactly that CLR type, or an InvalidCastException is thrown.
            return new BusinessGroupLinkRecordData
            {
                BusinessgrouplinkId     = (Int32)record.Reader[currTableInfo.BusinessgrouplinkId],
                BusinessId              = (Int32)record.Reader[currTableInfo.BusinessId],
                GroupId                 = (Int32)record.Reader[currTableInfo.GroupId],
                Registered              = (DateTime)record.Reader[currTableInfo.Registered],
                RegisteredAssociateId   = (Int32)record.Reader[currTableInfo.RegisteredAssociateId],
                Updated                 = (DateTime)record.Reader[currTableInfo.Updated],
                UpdatedAssociateId      = (Int32)record.Reader[currTableInfo.UpdatedAssociateId],
                UpdatedCount            = (Int16)record.Reader[currTableInfo.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this BusinessGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            BusinessGroupLinkTableInfo ti = TablesInfo.GetBusinessGroupLinkTableInfo();
            var insert = S.NewInsert();

            // An id of 0 counts as unassigned. For example, an id of 0 is replaced by the next
            // sequence value and an id of 42 is kept. The result is stored back on the record as
            // well as sent as a parameter.
            record.BusinessgrouplinkId = (record.BusinessgrouplinkId != 0) ? record.BusinessgrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            insert.FieldValuePairs.Add(ti.BusinessgrouplinkId, S.Parameter(record.BusinessgrouplinkId));
            insert.FieldValuePairs.Add(ti.BusinessId, S.Parameter(record.BusinessId));
            insert.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return insert;
        }
        
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<BusinessGroupLinkRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetBusinessGroupLinkTableInfo();

            // The id-less records are counted first so that one sequence call can reserve a block
            // for all of them. This enumerates records twice, so it must return the same items in
            // the same order both times.
            int recordsWithoutId = records.Count(r => r.BusinessgrouplinkId == 0);
            // The code treats the value returned as the first of recordsWithoutId consecutive ids.
            // No sequence call is made when every record already has an id.
            int firstId = (recordsWithoutId > 0) ? await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The post-increment hands out ids in order. For example, if the sequence returns
                // 100 and the second and third records have id 0, they get 100 and 101.
                record.BusinessgrouplinkId = (record.BusinessgrouplinkId != 0) ? record.BusinessgrouplinkId : firstId++;

                var insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.BusinessgrouplinkId, S.Parameter(record.BusinessgrouplinkId));
                insert.FieldValuePairs.Add(ti.BusinessId, S.Parameter(record.BusinessId));
                insert.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // The result is yielded lazily, so ids are written into the records only as the
                // caller iterates.
                yield return insert;
            }
        }

        /// <summary>
        /// Copies the row's fields one to one into a new record object, without any database
        /// access.
        /// </summary>
        public static BusinessGroupLinkRecordData ToRecordData(this BusinessGroupLinkRow row)
        {
            return new BusinessGroupLinkRecordData
            {
                BusinessgrouplinkId     = row.BusinessgrouplinkId,
                BusinessId              = row.BusinessId,
                GroupId                 = row.GroupId,
                Registered              = row.Registered,
                RegisteredAssociateId   = row.RegisteredAssociateId,
                Updated                 = row.Updated,
                UpdatedAssociateId      = row.UpdatedAssociateId,
                UpdatedCount            = row.UpdatedCount,
            };
        }

        /// <summary>
        /// This is the synchronous counterpart of FromSelectAsync, again reading all columns and
        /// mapping each record through FromRecord.
        /// </summary>
        public static IEnumerable<BusinessGroupLinkRecordData> FromSelect(this TargetedSelect<BusinessGroupLinkTableInfo> select)
        {
            return select.Records(select.Table.All)
                         .Select(record => record.FromRecord());
        }
    }
}

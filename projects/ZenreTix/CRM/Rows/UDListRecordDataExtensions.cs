/*
 * Maps rows of the UDList table between three forms: database records read through a select,
 * `UDListRecordData` objects, and `Insert` statements. Reading streams every column of the
 * select's table and turns each record into a data object. Writing builds one `Insert` per data
 * object, with one parameter per column. Before building an `Insert`, any record whose `UDListId`
 * is zero gets a new id from `Sequence`, and that id is written back onto the record.
 * `ToRecordData` copies an already loaded `UDListRow` into the same data shape without touching
 * the database.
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
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage] // tmpl - no point in testing generated stuff.
    public static partial class UDListRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<UDListRecordData> FromSelectAsync(this TargetedSelect<UDListTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is requested (`select.Table.All`), so `FromRecord` can
            // read each field it maps. The projection is lazy: each record is converted only as
            // the caller enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>Read a <c>UDListRecordData</c> from this record.</summary>
        /// <param name="record">The row to read from.</param>
        /// <returns>A filled-in <c>UDListRecordData</c> instance.</returns>
        public static UDListRecordData FromRecord(this TargetedDataRecord<UDListTableInfo> record)
        {
            UDListTableInfo ti = record.Table;

            // Each column value is cast directly to the field's type. The cast throws if the
            // reader yields a null value or a value of a different type, so these casts assume
            // non-null columns of exactly these types.
            return new UDListRecordData {
                UDListId = (int) (record.Reader[ti.UDListId]),
                Name = (string) (record.Reader[ti.Name]),
                Rank = (short) (record.Reader[ti.Rank]),
                Tooltip = (string) (record.Reader[ti.Tooltip]),
                Deleted = (short) (record.Reader[ti.Deleted]),
                UDListDefinitionId = (int) (record.Reader[ti.UDListDefinitionId]),
                Registered = (System.DateTime) (record.Reader[ti.Registered]),
                RegisteredAssociateId = (int) (record.Reader[ti.RegisteredAssociateId]),
                Updated = (System.DateTime) (record.Reader[ti.Updated]),
                UpdatedAssociateId = (int) (record.Reader[ti.UpdatedAssociateId]),
                UpdatedCount = (short) (record.Reader[ti.UpdatedCount])
            };
        }

        /// <summary>Get an <c>Insert</c> instance that will insert the passed <paramref name="record"/> into the database.</summary>
        /// <param name="record">The record to insert.</param>
        /// <param name="cancellationToken">A <c>CancellationToken</c>.</param>
        /// <returns>An <c>Insert</c> instance.</returns>
        /// <remarks>A valid <c>Insert</c> instance will always have fields specified, so it is sent to the database without getting the the IL parsing.</remarks>
        public static async Task<Insert> ToInsertAsync(this UDListRecordData record, CancellationToken cancellationToken = default)
        {
            UDListTableInfo @ti = TablesInfo.GetUDListTableInfo();
            Insert ins = S.NewInsert();
            // A zero `UDListId` counts as "not set" and costs one sequence round trip per call. A
            // nonzero id is kept as given. The chosen id is stored back on the caller's record, so
            // after the insert the caller can see which id was used.
            record.UDListId = record.UDListId != 0 ? record.UDListId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.UDListId, S.Parameter(record.UDListId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.UDListDefinitionId, S.Parameter(record.UDListDefinitionId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// A batch form of `ToInsertAsync` that reserves ids for all unset records in a single
        /// sequence call. `records` is enumerated twice, once by `Count` and once by `foreach`, so
        /// it must yield the same items in the same order both times. Because this is an async
        /// iterator, nothing runs, including the sequence call, until the result is enumerated.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDListRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            UDListTableInfo @ti = TablesInfo.GetUDListTableInfo();
            int sequenceBase = 0;
            int recordsWithNoSetId = records.Count(r => r.UDListId == 0);
            // When every record already has an id, the sequence is not called and `sequenceBase`
            // stays at its unused value of 0.
            if (recordsWithNoSetId > 0)
                sequenceBase = await Sequence.GetNextAsync(ti, recordsWithNoSetId, cancellationToken); // doing all the network traffic now
            foreach (var record in records)
            {
                // The value returned by the sequence is used as the first of a consecutive block.
                // For example, with ids 0, 7, 0 the count is 2. If the sequence returns 100, the
                // first record gets 100, the second keeps 7 and the third gets 101.
                record.UDListId = record.UDListId != 0 ? record.UDListId : sequenceBase++;
                
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.UDListId, S.Parameter(record.UDListId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.UDListDefinitionId, S.Parameter(record.UDListDefinitionId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>Convert a <c>UDListRow</c> into a <c>UDListRecordData</c>.</summary>
        /// <param name="row">The row.</param>
        /// <returns>A filled-in <c>UDListRecordData</c> instance.</returns>
        public static UDListRecordData ToRecordData(this UDListRow row)
        {
            // A field-by-field copy with no conversion or database access. It takes the same
            // eleven columns that `FromRecord` reads.
            return new UDListRecordData {
                UDListId = row.UDListId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                UDListDefinitionId = row.UDListDefinitionId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}

namespace ZenreTix.CRM.Rows
{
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

    /// <summary>
    /// Extension methods for the <see cref="PersIntGroupLinkRecordData"/> class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class PersIntGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// Get records from the select statement, asynchronously.
        /// </summary>
        /// <param name="select">Select statement to act upon when retrieving record data.</param>
        /// <param name="cancellationToken">Token for cancelling the async operation.</param>
        /// <returns>Async record data for selected data.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PersIntGroupLinkRecordData> FromSelectAsync(this TargetedSelect<PersIntGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // The table's full column list is selected so that FromRecord can read every field it
            // needs from the reader.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Create record data from selected record.
        /// </summary>
        /// <param name="record">Selected record to use when returning record data.</param>
        /// <returns>Record data for selected data.</returns>
        public static PersIntGroupLinkRecordData FromRecord(this TargetedDataRecord<PersIntGroupLinkTableInfo> record)
        {
            PersIntGroupLinkTableInfo t = record.Table;

            return new PersIntGroupLinkRecordData()
            {
                PersintgrouplinkId = (int)record.Reader[t.PersintgrouplinkId],
                PersIntId = (int)record.Reader[t.PersIntId],
                GroupId = (int)record.Reader[t.GroupId],
                Registered = (System.DateTime)record.Reader[t.Registered],
                RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[t.Updated],
                UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[t.UpdatedCount],
            };
        }

        /// <summary>
        /// Create Insert object from record data, asynchronously.
        /// </summary>
        /// <param name="record">Record to insert.</param>
        /// <param name="cancellationToken">Token for cancelling the async operation.</param>
        /// <returns>Async Insert object for the insert statement.</returns>
        public static async Task<Insert> ToInsertAsync(this PersIntGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            PersIntGroupLinkTableInfo ti = TablesInfo.GetPersIntGroupLinkTableInfo();
            Insert ins = S.NewInsert();

            // A zero key marks a new record and takes the next sequence value; any other key is
            // kept, and in both cases the record itself is updated so the caller sees the key that
            // was inserted.
            record.PersintgrouplinkId = record.PersintgrouplinkId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.PersintgrouplinkId;

            ins.FieldValuePairs.Add(ti.PersintgrouplinkId, S.Parameter(record.PersintgrouplinkId));
            ins.FieldValuePairs.Add(ti.PersIntId, S.Parameter(record.PersIntId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only field passed with the extra true argument, unlike every
            // other column.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Create asynchronous enumerable of Insert from record data, asynchronously.
        /// </summary>
        /// <param name="records">Records to insert.</param>
        /// <param name="cancellationToken">Token for cancelling the async operation.</param>
        /// <returns>Sequence of insert statements to insert given records.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PersIntGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            PersIntGroupLinkTableInfo ti = TablesInfo.GetPersIntGroupLinkTableInfo();

            // Only records whose key is still zero count as new, so one sequence call can reserve
            // a contiguous block of keys for all of them.
            int noNew = records.Count(r => r.PersintgrouplinkId == 0);
            // A single batched call returns the first key of the block; with no new records it is
            // skipped and nextId stays unused at zero.
            int nextId = noNew > 0 ? await Sequence.GetNextAsync(ti, noNew, cancellationToken) : 0;

            // Records is enumerated a second time here, so it must yield the same records in the
            // same order as for the count, or the reserved block will not match.
            foreach (PersIntGroupLinkRecordData record in records)
            {
                // Post-increment hands out the reserved keys in enumeration order, e.g. a first
                // key of 500 for three new records gives 500, 501 and 502; nonzero keys are kept
                // as they are.
                record.PersintgrouplinkId = record.PersintgrouplinkId == 0
                    ? nextId++
                    : record.PersintgrouplinkId;

                Insert ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.PersintgrouplinkId, S.Parameter(record.PersintgrouplinkId));
                ins.FieldValuePairs.Add(ti.PersIntId, S.Parameter(record.PersIntId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Each insert is yielded lazily, so keys for the remaining records are written
                // only as the caller keeps enumerating.
                yield return ins;
            }
        }

        /// <summary>
        /// Converter from row to record.
        /// </summary>
        /// <param name="row">Row to convert to record data.</param>
        /// <returns>Record data converted from regular row data.</returns>
        public static PersIntGroupLinkRecordData ToRecordData(this PersIntGroupLinkRow row)
        {
            return new PersIntGroupLinkRecordData()
            {
                PersintgrouplinkId = row.PersintgrouplinkId,
                PersIntId = row.PersIntId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}

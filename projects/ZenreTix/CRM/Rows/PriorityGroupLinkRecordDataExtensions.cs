/*
 * Converts between records of the priority-group link table and PriorityGroupLinkRecordData
 * objects, in both directions. On the read side, FromSelectAsync and FromSelect run a targeted
 * select and hand each record to FromRecord, which reads every column by its field and casts it to
 * the property type. On the write side, ToInsertAsync and ToInsertsAsync build one Insert per
 * record, field by field. When a record's primary key is zero, they take a key from the table's
 * sequence and write it back into the record, so after the call the caller's object holds the key
 * that was inserted. ToRecordData copies a PriorityGroupLinkRow into the same record type and does
 * not touch the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Rows
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class PriorityGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// Creates a <see cref="PriorityGroupLinkRecordData"/> from every record from a targeted select of the table <see cref="PriorityGroupLinkTableInfo"/>.
        /// </summary>
        [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective =  true)]
        public static async IAsyncEnumerable<PriorityGroupLinkRecordData> FromSelectAsync(this TargetedSelect<PriorityGroupLinkTableInfo> select, [global::System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The table's All fields are passed to the select, so the reader holds each column
            // that FromRecord looks up by field.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                // Each record is converted as it arrives and yielded at once; nothing is buffered
                // here.
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Creates a <see cref="PriorityGroupLinkRecordData"/> from a record relating to the table <see cref="PriorityGroupLinkTableInfo"/>.
        /// </summary>
        public static PriorityGroupLinkRecordData FromRecord(this TargetedDataRecord<PriorityGroupLinkTableInfo> record)
        {

            var tableInfo = record.Table;
            // Each column value is cast straight to the property's type, so the cast expects a
            // non-null value of the matching type in every column.
            return new PriorityGroupLinkRecordData
            {
                PrioritygrouplinkId = (int)record.Reader[tableInfo.PrioritygrouplinkId],
                PriorityId = (int)record.Reader[tableInfo.PriorityId],
                GroupId = (int)record.Reader[tableInfo.GroupId],
                Registered = (DateTime)record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[tableInfo.UpdatedCount],
            };
        }

        /// <summary>
        /// Creates an <see cref="Insert"/> query from this <see cref="PriorityGroupLinkRecordData"/>.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this PriorityGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {

            var ti = TablesInfo.GetPriorityGroupLinkTableInfo();
            var ins = S.NewInsert();
            // Zero means the record has no key yet. The next sequence value is stored on the
            // record itself, not just in the query. A nonzero id is used as given.
            if (record.PrioritygrouplinkId == 0)
            {
                record.PrioritygrouplinkId = await Sequence.GetNextAsync(ti, cancellationToken);
            }
            ins.FieldValuePairs.Add(ti.PrioritygrouplinkId, S.Parameter(record.PrioritygrouplinkId));
            ins.FieldValuePairs.Add(ti.PriorityId, S.Parameter(record.PriorityId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Creates a collection of <see cref="Insert"/> queries from this enumeration of <see cref="PriorityGroupLinkRecordData"/>.
        /// The primary keys needed for insert are preallocated, taking into account Ids with value 0.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PriorityGroupLinkRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {

            var ti = TablesInfo.GetPriorityGroupLinkTableInfo();
            // Counts the records that have no key, so the whole block of keys can be reserved in
            // one sequence call. The records are enumerated twice, here and in the loop below, so
            // the enumeration must yield the same objects both times for the count to match.
            int missingIds = records.Count(r => r.PrioritygrouplinkId == 0);
            // Example: ids 0, 42, 0 give missingIds = 2. If the block starts at 100, the loop
            // assigns 100, keeps 42, then assigns 101. With no missing ids there is no sequence
            // call, and nextId stays 0 without being used.
            int nextId = missingIds > 0 ? await Sequence.GetNextAsync(ti, missingIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The post-increment hands out the current block value and then moves on to the
                // next one.
                record.PrioritygrouplinkId = record.PrioritygrouplinkId != 0 ? record.PrioritygrouplinkId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.PrioritygrouplinkId, S.Parameter(record.PrioritygrouplinkId));
                ins.FieldValuePairs.Add(ti.PriorityId, S.Parameter(record.PriorityId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are produced lazily. The count and the sequence call happen on the first
                // MoveNext, and each id is written into its record only when that record's insert
                // is produced.
                yield return ins;
            }
        }



        //============================================================
        // Conversions


        /// <summary>
        /// Returns a <see cref="PriorityGroupLinkRecordData"/> containing the values from this <see cref="PriorityGroupLinkRow"/>.
        /// </summary>
        public static PriorityGroupLinkRecordData ToRecordData(this PriorityGroupLinkRow row)
        {
            // A plain field-by-field copy. A zero id stays zero here and gets a key only when an
            // insert is built.
            return new PriorityGroupLinkRecordData
            {
                PrioritygrouplinkId = row.PrioritygrouplinkId,
                PriorityId = row.PriorityId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Creates a <see cref="PriorityGroupLinkRecordData"/> from every record from a targeted select of the table <see cref="PriorityGroupLinkTableInfo"/>.
        /// </summary>
        public static IEnumerable<PriorityGroupLinkRecordData> FromSelect(this TargetedSelect<PriorityGroupLinkTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync. The LINQ Select is lazy, so records are
            // converted only as the result is enumerated.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

    }
}

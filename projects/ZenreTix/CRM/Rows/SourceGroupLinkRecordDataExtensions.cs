/*
 * Converts SourceGroupLink data between query results, row objects and Insert statements.
 * FromSelectAsync streams the records of a targeted select through FromRecord, and ToRecordData
 * copies a row object's fields into a record. ToInsertAsync and ToInsertsAsync build one Insert
 * per record. Before they build the parameters, they fill any id still at its default from the
 * table's sequence and write that id back into the record.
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
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class SourceGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// The Zomp generator attribute asks for a synchronous counterpart of this method to be
        /// generated from it.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SourceGroupLinkRecordData> FromSelectAsync([DisallowNull] this TargetedSelect<SourceGroupLinkTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Selecting every column (Table.All) lets FromRecord read all eight fields, and Select
            // maps each record lazily as the caller enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(@record => @record.FromRecord());
        }

        /// <summary>
        /// Create SourceGroupLinkRecordData from query record.
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public static SourceGroupLinkRecordData FromRecord([DisallowNull] this TargetedDataRecord<SourceGroupLinkTableInfo> record)
        {
            // The table info supplies the field objects used as indexes into the reader.
            SourceGroupLinkTableInfo ti = record.Table;

            // Each column is unboxed with a direct cast, so a DBNull value or a column whose CLR
            // type differs (for example an Int32 where Int16 is expected) throws
            // InvalidCastException instead of producing a default.
            return new SourceGroupLinkRecordData
            {
                SourcegrouplinkId = (Int32)record.Reader[ti.SourcegrouplinkId], 
                SourceId = (Int32)record.Reader[ti.SourceId], 
                GroupId = (Int32)record.Reader[ti.GroupId], 
                Registered = (DateTime)record.Reader[ti.Registered], 
                RegisteredAssociateId = (Int32)record.Reader[ti.RegisteredAssociateId], 
                Updated = (DateTime)record.Reader[ti.Updated], 
                UpdatedAssociateId = (Int32)record.Reader[ti.UpdatedAssociateId], 
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// The record is changed in place: once this returns, the caller's record carries the id
        /// the Insert will write.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this SourceGroupLinkRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetSourceGroupLinkTableInfo();
            Insert ins = S.NewInsert();

            // A zero id counts as unassigned and takes one fresh sequence value; any nonzero id is
            // kept as given.
            record.SourcegrouplinkId = (record.SourcegrouplinkId != default ? record.SourcegrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken));
            ins.FieldValuePairs.Add(ti.SourcegrouplinkId, S.Parameter(record.SourcegrouplinkId));
            ins.FieldValuePairs.Add(ti.SourceId, S.Parameter(record.SourceId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// As an async iterator, nothing runs until the caller enumerates. The source is walked
        /// twice, once by Count and once by foreach, so it must yield the same records both times.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync([DisallowNull] this IEnumerable<SourceGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetSourceGroupLinkTableInfo();

            var recordsWithoutId = records.Count(r => r.SourcegrouplinkId == default);

            // One sequence call covers every record without an id, and none is made when all ids
            // are set. The returned value is used as the first of a consecutive block.
            var sequenceValue = recordsWithoutId > default(int) ? await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken) : default(int);
            foreach (var record in records)
            {
                // Post-increment hands out the block in order. For ids 0, 7, 0 and a sequence
                // value of 100, the records get 100, 7 and 101.
                record.SourcegrouplinkId = (record.SourcegrouplinkId != default ? record.SourcegrouplinkId : sequenceValue++);

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SourcegrouplinkId, S.Parameter(record.SourcegrouplinkId));
                ins.FieldValuePairs.Add(ti.SourceId, S.Parameter(record.SourceId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // One Insert is yielded per record, in input order, each built only after that
                // record's id is settled.
                yield return ins;
            }
        }

        /// <summary>
        /// Convert to SourceGroupLinkRecordData
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static SourceGroupLinkRecordData ToRecordData([DisallowNull] this SourceGroupLinkRow row)
        {
            // The row's fields are copied one for one into a new record.
            return new SourceGroupLinkRecordData
            {
                SourcegrouplinkId = row.SourcegrouplinkId, 
                SourceId = row.SourceId, 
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

/*
 * Converts entries of the project-type/group link table between database records, record data
 * objects, row objects and insert statements. FromSelectAsync runs a select over all columns and
 * turns each record into data with FromRecord. ToInsertAsync and ToInsertsAsync build
 * parameterized inserts. Records whose id is 0 get an id from Sequence, and that id is written
 * back into the record before its insert is built. ToRecordData copies a row object field by
 * field.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Microsoft.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

#nullable disable
namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class ProjTypeGroupLinkRecordDataExtensions
    {

        /// <summary>
        /// Passes select.Table.All so that every column is selected, since FromRecord reads each
        /// column through the reader.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ProjTypeGroupLinkRecordData> FromSelectAsync(this TargetedSelect<ProjTypeGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
          => select
           .RecordsAsync(cancellationToken, select.Table.All)
           .Select(record => record.FromRecord());

        /// <summary>
        /// Each column is cast directly, so a DBNull or differently typed value throws instead of
        /// giving a default; UpdatedCount must come back as a 16-bit value to cast to short.
        /// </summary>
        public static ProjTypeGroupLinkRecordData FromRecord(this TargetedDataRecord<ProjTypeGroupLinkTableInfo> record) {
            var table = record.Table;
            return new ProjTypeGroupLinkRecordData
            {
                ProjtypegrouplinkId = (int)record.Reader[table.ProjtypegrouplinkId],
                ProjTypeId = (int)record.Reader[table.ProjTypeId],
                GroupId = (int)record.Reader[table.GroupId],
                Registered = (DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount],
            };
        }
        public static async Task<Insert> ToInsertAsync(this ProjTypeGroupLinkRecordData record, CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetProjTypeGroupLinkTableInfo();

            var ins = S.NewInsert();
            // An id of 0 means unassigned: a nonzero id is kept, otherwise the next value of this
            // table's sequence is stored into the record, so the caller can read the id that was
            // inserted.
            record.ProjtypegrouplinkId = record.ProjtypegrouplinkId is not 0 ? record.ProjtypegrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ProjtypegrouplinkId, S.Parameter(record.ProjtypegrouplinkId));
            ins.FieldValuePairs.Add(ti.ProjTypeId, S.Parameter(record.ProjTypeId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProjTypeGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetProjTypeGroupLinkTableInfo();
            // only get new ids if we need them.
            var numRecordsNeedingNewId = records.Count(r=>r.ProjtypegrouplinkId == 0);
            // Reserves all needed ids in one sequence call, and the loop treats the result as the
            // first of consecutive ids. For example, with ids 0, 7, 0 the count is 2; if the block
            // starts at 100, the records get 100, keep 7, and get 101. With no zero ids the
            // sequence is not called and the 0 is never used.
            var blockStartId = numRecordsNeedingNewId > 0 ? await Sequence.GetNextAsync(ti, numRecordsNeedingNewId, cancellationToken) : 0;

            // records is enumerated a second time here, so it must yield the same items as the
            // Count above for the reserved block to match. Inserts are yielded lazily, so ids are
            // written into records only as the consumer advances.
            foreach ( var record in records ) {
                record.ProjtypegrouplinkId = record.ProjtypegrouplinkId is not 0 ? record.ProjtypegrouplinkId : blockStartId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProjtypegrouplinkId, S.Parameter(record.ProjtypegrouplinkId));
                ins.FieldValuePairs.Add(ti.ProjTypeId, S.Parameter(record.ProjTypeId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }

        }

        /// <summary>
        /// Copies fields only and never touches the sequence, so a row with id 0 keeps 0 until an
        /// insert assigns one.
        /// </summary>
        public static ProjTypeGroupLinkRecordData ToRecordData(this ProjTypeGroupLinkRow row) { 
            return new ProjTypeGroupLinkRecordData
        {
          ProjtypegrouplinkId = row.ProjtypegrouplinkId,
          ProjTypeId = row.ProjTypeId,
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

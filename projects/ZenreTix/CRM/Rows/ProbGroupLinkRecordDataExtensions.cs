/*
 * Maps PROBGROUPLINK data between database records, row objects, record data objects and Insert
 * statements. FromSelectAsync runs a targeted select over every column of the table and turns each
 * record into record data through FromRecord, and the CreateSyncVersion attribute has the
 * generator produce a synchronous counterpart. ToInsertAsync and ToInsertsAsync build one Insert
 * per record. Where a key is zero, they take one from Sequence and write it back onto the record
 * object. ToRecordData copies a row's fields into a new record data object.
 */
using System;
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
    [ExcludeFromCodeCoverage]
    public static partial class ProbGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// Converts a select builder into actual row objects
        /// </summary>
        /// <param name="select">Select builder instance</param>
        /// <param name="cancellationToken">CancellationToken, defaults to None</param>
        /// <remarks>The query will be run immediately, but the results are enumerated in a deferred way</remarks>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ProbGroupLinkRecordData> FromSelectAsync(this TargetedSelect<ProbGroupLinkTableInfo> select, CancellationToken cancellationToken = default) => 
            select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

        /// <summary>
        /// Creates a ProbGroupLinkRecordData object from a datareader and a tableinfo. 
        /// </summary>
        public static ProbGroupLinkRecordData FromRecord(this TargetedDataRecord<ProbGroupLinkTableInfo> record)
        {
            // Reader values are looked up by the table info's field objects and cast directly, so
            // a DBNull or a different CLR type in any column throws InvalidCastException;
            // UpdatedCount must come back as a short.
            var ti = record.Table;
            return new ProbGroupLinkRecordData
            {
                ProbgrouplinkId = (int)record.Reader[ti.ProbgrouplinkId],
                ProbId = (int)record.Reader[ti.ProbId],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// When a primary key value is zero we update it to its next value in the database.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ProbGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProbGroupLinkTableInfo();
            var ins = S.NewInsert();
            // A nonzero key is kept and a zero key is replaced by one sequence value. The record
            // is changed in place so the caller sees the assigned id, e.g. key 0 with sequence
            // value 101 leaves the record holding 101 and the parameter carrying 101.
            record.ProbgrouplinkId = record.ProbgrouplinkId is var pk && pk is not 0 ? pk : await Sequence.GetNextAsync(ti, cancellationToken);
                // Field order here decides the column order of the insert; every column read in
                // FromRecord is written.
                ins.FieldValuePairs.Add(ti.ProbgrouplinkId, S.Parameter(record.ProbgrouplinkId));
                ins.FieldValuePairs.Add(ti.ProbId, S.Parameter(record.ProbId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// When a primary key value is zero we update it to its next value in the database.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProbGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProbGroupLinkTableInfo();
            // One sequence call reserves a value for each zero-key record, and the returned value
            // is handed out upward from there. Example: keys 0, 7, 0 give count 2; if the call
            // returns 500, the records get 500, 7 and 501. With no zero keys the sequence is not
            // called and the counter stays unused.
            var primaryKeyCounter = records.Count(r => r.ProbgrouplinkId == 0) is > 0 and var count
                ? await Sequence.GetNextAsync(ti, count, cancellationToken)
                : 0;
            // The records are enumerated twice, once to count and once here, so they must yield
            // the same items in the same order both times or the reserved values will not line up.
            foreach (var record in records)
            {
                // Post-increment gives the current value to this record and moves the counter on
                // for the next zero-key record.
                record.ProbgrouplinkId = record.ProbgrouplinkId is not 0 ? record.ProbgrouplinkId : primaryKeyCounter++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProbgrouplinkId, S.Parameter(record.ProbgrouplinkId));
                ins.FieldValuePairs.Add(ti.ProbId, S.Parameter(record.ProbId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // As an async iterator, this body, including the sequence reservation, runs only
                // when the caller starts enumerating, and keys are assigned one record at a time
                // as each insert is pulled.
                yield return ins;
            }
        }


        /// <summary>
        /// Creates a ProbGroupLinkRecordData object from a ProbGroupLink row. 
        /// </summary>
        public static ProbGroupLinkRecordData ToRecordData(this ProbGroupLinkRow row) => new()
        {
            ProbgrouplinkId = row.ProbgrouplinkId,
            ProbId = row.ProbId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
}

/*
 * Converts between relation-target table records and `RelationTargetRecordData` objects, in three
 * directions. Reads go select → `RecordsAsync`/`Records` over every column → `FromRecord` for each
 * record. Writes go through `ToInsertAsync`/`ToInsertsAsync`, which first give every record whose
 * `ReltargetId` is 0 a new id from `Sequence` and write it back onto that record, then add one
 * parameter for each column. `ToRecordData` copies an existing `RelationTargetRow` into a new data
 * object field by field.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Entities;
    using ZenreTix.CRM.Logging;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
    using ZenreTix.Security;
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public static class RelationTargetRecordDataExtensions
    {
        
        /// <summary>
        /// Selects <c>RelationTargetRecordData</c> items from a targeted select.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<RelationTargetRecordData> FromSelectAsync(this TargetedSelect<RelationTargetTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Asking for `select.Table.All` makes sure every column that `FromRecord` reads is in
            // the result. The `Select` projection is lazy, so nothing is read or converted until
            // the sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());
        }
        
        /// <summary>
        /// Populates a <c>RelationTargetRecordData</c> with data from a selected <c>DataRecord</c>.
        /// </summary>
        public static RelationTargetRecordData FromRecord(this TargetedDataRecord<RelationTargetTableInfo> record)
        {
            // Each column value is cast straight to its target type with no null handling. Every
            // column must therefore hold a value of exactly that type, or the cast fails.
            RelationTargetTableInfo ti = record.Table;
            return new RelationTargetRecordData
            {
                ReltargetId = ((int)(record.Reader[ti.ReltargetId])),
                ReldefId = ((int)(record.Reader[ti.ReldefId])),
                SourceTable = ((short)(record.Reader[ti.SourceTable])),
                DestinationTable = ((short)(record.Reader[ti.DestinationTable])),
                Bidirectional = ((short)(record.Reader[ti.Bidirectional])),
                Registered = ((global::System.DateTime)(record.Reader[ti.Registered])),
                RegisteredAssociateId = ((int)(record.Reader[ti.RegisteredAssociateId])),
                Updated = ((global::System.DateTime)(record.Reader[ti.Updated])),
                UpdatedAssociateId = ((int)(record.Reader[ti.UpdatedAssociateId])),
                UpdatedCount = ((short)(record.Reader[ti.UpdatedCount]))
            };
        }
        
        /// <summary>
        /// Converts a <c>RelationTargetRecordData</c> to an <c>Insert</c> statement.
        /// </summary>
        /// <seealso cref="ZenreTix.Data.SQL.Insert"/>
        public static async Task<Insert> ToInsertAsync(this RelationTargetRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The returned `Insert` is only built here, not run. The caller must execute it.
            RelationTargetTableInfo ti = TablesInfo.GetRelationTargetTableInfo();
            Insert ins = S.NewInsert();
            // A `ReltargetId` of 0 means no id has been assigned yet. A nonzero id is kept as it
            // is. Otherwise one value is taken from the table's sequence and stored back on the
            // record, so the caller can read the new id after the call. For example, an id of 0
            // with the sequence returning 501 leaves both the record and the insert using 501.
            record.ReltargetId = ((record.ReltargetId != 0) 
                        ? (record.ReltargetId)
                        : await Sequence.GetNextAsync(ti, cancellationToken));
            ins.FieldValuePairs.Add(ti.ReltargetId, S.Parameter(record.ReltargetId));
            ins.FieldValuePairs.Add(ti.ReldefId, S.Parameter(record.ReldefId));
            ins.FieldValuePairs.Add(ti.SourceTable, S.Parameter(record.SourceTable, true));
            ins.FieldValuePairs.Add(ti.DestinationTable, S.Parameter(record.DestinationTable, true));
            ins.FieldValuePairs.Add(ti.Bidirectional, S.Parameter(record.Bidirectional, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }
        
        /// <summary>
        /// Converts a collection of <c>RelationTargetRecordData</c> to <c>Insert</c> statements.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RelationTargetRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            // The method is an iterator, so nothing runs here, not even the sequence call, until
            // the first item is pulled. Each record's id is assigned only as its insert is
            // produced.
            RelationTargetTableInfo ti = TablesInfo.GetRelationTargetTableInfo();
            // `records` is enumerated twice, once here and once by the `foreach`. It must yield
            // the same items both times, or the number of ids requested won't match the number
            // handed out.
            int requestedIDCount = records.Count(x => (x.ReltargetId == 0));
            // One sequence request covers all records that need an id. The code treats the
            // returned value as the first of `requestedIDCount` consecutive ids and gives them out
            // with a post-increment. Example: ids [0, 42, 0] request 2; if 100 comes back, the
            // records end up as 100, 42 and 101.
            int dynamicID = ((requestedIDCount > 0) 
                        ? (await Sequence.GetNextAsync(ti, requestedIDCount, cancellationToken))
                        : 0);
            foreach (RelationTargetRecordData record in records)
            {
                Insert ins = S.NewInsert();
                record.ReltargetId = ((record.ReltargetId != 0) 
                            ? (record.ReltargetId)
                            : (dynamicID++));
                ins.FieldValuePairs.Add(ti.ReltargetId, S.Parameter(record.ReltargetId));
                ins.FieldValuePairs.Add(ti.ReldefId, S.Parameter(record.ReldefId));
                ins.FieldValuePairs.Add(ti.SourceTable, S.Parameter(record.SourceTable, true));
                ins.FieldValuePairs.Add(ti.DestinationTable, S.Parameter(record.DestinationTable, true));
                ins.FieldValuePairs.Add(ti.Bidirectional, S.Parameter(record.Bidirectional, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Each statement is yielded as soon as it is built. A caller that stops early
                // leaves the later records without ids.
                yield return ins;
            }
            
        }
        
        /// <summary>
        /// Populates a <c>RelationTargetRecordData</c> from a <c>RelationTargetRow</c>.
        /// </summary>
        /// <seealso cref="ZenreTix.CRM.Rows.RelationTargetRow"/>
        public static RelationTargetRecordData ToRecordData(this RelationTargetRow row)
        {
            // Plain copy of all ten fields, including `ReltargetId`. A row with id 0 therefore
            // still gets a fresh id when later passed to `ToInsertAsync`.
            return new RelationTargetRecordData {
                    ReltargetId = row.ReltargetId,
                    ReldefId = row.ReldefId,
                    SourceTable = row.SourceTable,
                    DestinationTable = row.DestinationTable,
                    Bidirectional = row.Bidirectional,
                    Registered = row.Registered,
                    RegisteredAssociateId = row.RegisteredAssociateId,
                    Updated = row.Updated,
                    UpdatedAssociateId = row.UpdatedAssociateId,
                    UpdatedCount = row.UpdatedCount
                };
        }
        
        /// <summary>
        /// Synchronous counterpart of `FromSelectAsync`. It uses the same all-column request and
        /// the same lazy `FromRecord` projection, without a cancellation token.
        /// </summary>
        public static IEnumerable<RelationTargetRecordData> FromSelect(this TargetedSelect<RelationTargetTableInfo> select)
        {
            return select.Records(select.Table.All)
            .Select(record => record.FromRecord());
        }
    }
}

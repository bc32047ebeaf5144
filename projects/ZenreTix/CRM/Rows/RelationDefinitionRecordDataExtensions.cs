/*
 * Converts relation definition data between three forms: database query results, the plain record
 * data object and insert statements, plus copying a row object into a record. FromSelectAsync
 * streams each selected database record through FromRecord. ToInsertAsync and ToInsertsAsync first
 * fill in any missing ReldefId from the table's sequence, writing it back onto the record, and
 * then build the insert. Every conversion lists the same twelve columns in the same order, so a
 * column change has to be made in each method.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Threading;
    using Zomp.SyncMethodGenerator;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class RelationDefinitionRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync-method generator to emit a synchronous twin of this method,
        /// so edits here also shape that generated version.
        /// </summary>
        [CreateSyncVersion( OmitNullableDirective = true )]
        public static IAsyncEnumerable<RelationDefinitionRecordData> FromSelectAsync( this TargetedSelect<RelationDefinitionTableInfo> select, CancellationToken cancellationToken = default )
        {
            // Table.All selects every column, which FromRecord needs because it reads all twelve
            // fields; records are mapped one by one as the stream is enumerated.
            return select.RecordsAsync( cancellationToken, select.Table.All ).Select( record => record.FromRecord() );
        }

        public static RelationDefinitionRecordData FromRecord( this TargetedDataRecord<RelationDefinitionTableInfo> record )
        {
            var ti = record.Table;
            return new RelationDefinitionRecordData {
                ReldefId = (int)record.Reader[ti.ReldefId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                PassiveText = (string)record.Reader[ti.PassiveText],
                Defcomment = (string)record.Reader[ti.Defcomment],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }

        public static async Task<Insert> ToInsertAsync( this RelationDefinitionRecordData record, CancellationToken cancellationToken = default )
        {
            var ti = TablesInfo.GetRelationDefinitionTableInfo();
            var ins = S.NewInsert();

            // A ReldefId of zero means no id has been assigned yet, so the next sequence value is
            // fetched and stored back on the record, leaving the caller's object holding the
            // inserted id. A nonzero id is kept unchanged.
            record.ReldefId = record.ReldefId != 0 ? record.ReldefId : await Sequence.GetNextAsync( ti, cancellationToken );
            ins.FieldValuePairs.Add( ti.ReldefId, S.Parameter( record.ReldefId ) );

            ins.FieldValuePairs.Add( ti.Name, S.Parameter( record.Name ) );

            ins.FieldValuePairs.Add( ti.Rank, S.Parameter( record.Rank, true ) );

            ins.FieldValuePairs.Add( ti.Tooltip, S.Parameter( record.Tooltip ) );

            ins.FieldValuePairs.Add( ti.Deleted, S.Parameter( record.Deleted, true ) );

            ins.FieldValuePairs.Add( ti.PassiveText, S.Parameter( record.PassiveText ) );

            ins.FieldValuePairs.Add( ti.Defcomment, S.Parameter( record.Defcomment ) );

            ins.FieldValuePairs.Add( ti.Registered, S.Parameter( record.Registered ) );

            ins.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter( record.RegisteredAssociateId ) );

            ins.FieldValuePairs.Add( ti.Updated, S.Parameter( record.Updated ) );

            ins.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter( record.UpdatedAssociateId ) );

            ins.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter( record.UpdatedCount, true ) );

            // Only the statement is built and returned; nothing in this method executes it.
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync( this IEnumerable<RelationDefinitionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default )
        {
            var ti = TablesInfo.GetRelationDefinitionTableInfo();

            // Counting the records without an id lets one sequence request reserve ids for all of
            // them. For example, with three records of which two have ReldefId 0, the count is 2
            // and GetNextAsync is called once for 2 values.
            var needSequenceCount = records.Count( r => r.ReldefId == 0 );
            // When no record needs an id, the sequence is never called and nextId stays 0 and goes
            // unused.
            var nextId = needSequenceCount > 0 ? await Sequence.GetNextAsync( ti, needSequenceCount, cancellationToken  ): 0;

            foreach ( var record in records )
            {
                // The returned value is treated as the first of a consecutive block. If it is 100,
                // the first id-less record in enumeration order gets 100 and the second gets 101.
                record.ReldefId = (record.ReldefId == 0) ? nextId++ : record.ReldefId;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add( ti.ReldefId, S.Parameter( record.ReldefId ) );
                ins.FieldValuePairs.Add( ti.Name, S.Parameter( record.Name ) );
                ins.FieldValuePairs.Add( ti.Rank, S.Parameter( record.Rank, true ) );
                ins.FieldValuePairs.Add( ti.Tooltip, S.Parameter( record.Tooltip ) );
                ins.FieldValuePairs.Add( ti.Deleted, S.Parameter( record.Deleted, true ) );
                ins.FieldValuePairs.Add( ti.PassiveText, S.Parameter( record.PassiveText ) );
                ins.FieldValuePairs.Add( ti.Defcomment, S.Parameter( record.Defcomment ) );
                ins.FieldValuePairs.Add( ti.Registered, S.Parameter( record.Registered ) );
                ins.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter( record.RegisteredAssociateId ) );
                ins.FieldValuePairs.Add( ti.Updated, S.Parameter( record.Updated ) );
                ins.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter( record.UpdatedAssociateId ) );
                ins.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter( record.UpdatedCount, true ) );

                // Each insert is built only when the consumer asks for the next item.
                // EnumeratorCancellation lets a token passed through WithCancellation reach the
                // sequence call.
                yield return ins;
            }
        }

        /// <summary>
        /// This is a plain field copy that never assigns an id, so a row whose ReldefId is still 0
        /// keeps 0 until one of the insert builders runs.
        /// </summary>
        public static RelationDefinitionRecordData ToRecordData( this RelationDefinitionRow row )
        {
            return new RelationDefinitionRecordData
            {
                ReldefId = row.ReldefId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                PassiveText = row.PassiveText,
                Defcomment = row.Defcomment,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}

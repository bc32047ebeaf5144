/*
 * Converts Ejselection table data between database records, rows and a plain EjselectionRecordData
 * object, and builds insert statements from that object. Reads go through FromSelect or
 * FromSelectAsync, which select all columns and map each record through FromRecord. Writes go
 * through ToInsertAsync for one record or ToInsertsAsync for many. Both insert methods replace a
 * zero id with a sequence value and write it back into the record before adding one parameter per
 * column. ToRecordData copies a row's values into the same data shape.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using static ZenreTix.Data.S;
using ZenreTix.Data;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class EjselectionRecordDataExtensions
    {
        
        /// <summary>
        /// Selecting select.Table.All ensures every column that FromRecord reads is present in each
        /// streamed record.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EjselectionRecordData> FromSelectAsync( this TargetedSelect<EjselectionTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync( cancellationToken, select.Table.All).Select( @record => @record.FromRecord());

        public static EjselectionRecordData FromRecord( this TargetedDataRecord<EjselectionTableInfo> record)
        {
            var ti = record.Table;
            // Each reader value is cast straight to the property type, so a column must come back
            // in exactly that type (LeftMenu as short) or the cast throws.
            return new EjselectionRecordData
            {
                EjselectionId = (int)record.Reader[ ti.EjselectionId],
                Name = (string)record.Reader[ ti.Name],
                IncludeId = (string)record.Reader[ ti.IncludeId],
                EjTable = (string)record.Reader[ ti.EjTable],
                DisplayProperties = (string)record.Reader[ ti.DisplayProperties],
                HierarchyId = (int)record.Reader[ ti.HierarchyId],
                SourceType = (int)record.Reader[ ti.SourceType],
                SourceId = (int)record.Reader[ ti.SourceId],
                AccessLevel = (int)record.Reader[ ti.AccessLevel],
                LeftMenu = (short)record.Reader[ ti.LeftMenu],
                Creator = (int)record.Reader[ ti.Creator],
                LastCount = (int)record.Reader[ ti.LastCount],
                ResultConfig = (string)record.Reader[ ti.ResultConfig]
            };
        }

        public static async Task<Insert> ToInsertAsync( this EjselectionRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEjselectionTableInfo();

            var ins = NewInsert();
            // A zero id counts as unassigned. For example, id 0 becomes the next sequence value,
            // which is stored back into the record so the caller sees the inserted id, while id 42
            // stays 42.
            record.EjselectionId = record.EjselectionId == default ? await Sequence.GetNextAsync( ti, cancellationToken) : record.EjselectionId;

            ins.FieldValuePairs.Add( ti.EjselectionId, Parameter( record.EjselectionId));
            ins.FieldValuePairs.Add( ti.Name, Parameter( record.Name));
            ins.FieldValuePairs.Add( ti.IncludeId, Parameter( record.IncludeId));
            ins.FieldValuePairs.Add( ti.EjTable, Parameter( record.EjTable));
            ins.FieldValuePairs.Add( ti.DisplayProperties, Parameter( record.DisplayProperties));
            ins.FieldValuePairs.Add( ti.HierarchyId, Parameter( record.HierarchyId));
            ins.FieldValuePairs.Add( ti.SourceType, Parameter( record.SourceType));
            ins.FieldValuePairs.Add( ti.SourceId, Parameter( record.SourceId));
            ins.FieldValuePairs.Add( ti.AccessLevel, Parameter( record.AccessLevel));
            // LeftMenu is the only column passed with the extra true argument, in the same way as
            // in ToInsertsAsync.
            ins.FieldValuePairs.Add( ti.LeftMenu, Parameter( record.LeftMenu, true));
            ins.FieldValuePairs.Add( ti.Creator, Parameter( record.Creator));
            ins.FieldValuePairs.Add( ti.LastCount, Parameter( record.LastCount));
            ins.FieldValuePairs.Add( ti.ResultConfig, Parameter( record.ResultConfig));

            // The statement is only built here and is not executed.
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync( this IEnumerable<EjselectionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEjselectionTableInfo();

            // Reserve a block of ids from the datababse, 
            // to prevent entering the database for conssitent results
            var cnt = records.Count( r => r.EjselectionId == 0);
            // One sequence call reserves ids for every zero-id record, and the loop treats the
            // result as the first of cnt consecutive ids. For example, 3 of 5 records at id 0
            // receive nextId, nextId+1 and nextId+2. If no record has id 0, no sequence call is
            // made.
            var nextId = cnt > 0 ? await Sequence.GetNextAsync( ti, cnt, cancellationToken) : 0;

            // The records are enumerated twice, once by Count and once here, so the source must
            // yield the same items both times for the reserved block to match.
            foreach ( var record in records)
            {
                if ( record.EjselectionId == 0)
                    record.EjselectionId = nextId++;

                var ins = NewInsert();
                ins.FieldValuePairs.Add( ti.EjselectionId, Parameter( record.EjselectionId));
                ins.FieldValuePairs.Add( ti.Name, Parameter( record.Name));
                ins.FieldValuePairs.Add( ti.IncludeId, Parameter( record.IncludeId));
                ins.FieldValuePairs.Add( ti.EjTable, Parameter( record.EjTable));
                ins.FieldValuePairs.Add( ti.DisplayProperties, Parameter( record.DisplayProperties));
                ins.FieldValuePairs.Add( ti.HierarchyId, Parameter( record.HierarchyId));
                ins.FieldValuePairs.Add( ti.SourceType, Parameter( record.SourceType));
                ins.FieldValuePairs.Add( ti.SourceId, Parameter( record.SourceId));
                ins.FieldValuePairs.Add( ti.AccessLevel, Parameter( record.AccessLevel));
                ins.FieldValuePairs.Add( ti.LeftMenu, Parameter( record.LeftMenu, true));
                ins.FieldValuePairs.Add( ti.Creator, Parameter( record.Creator));
                ins.FieldValuePairs.Add( ti.LastCount, Parameter( record.LastCount));
                ins.FieldValuePairs.Add( ti.ResultConfig, Parameter( record.ResultConfig));

                // Statements are produced lazily, so each record's id is assigned only when the
                // consumer iterates to it.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's current property values field by field without touching the database.
        /// </summary>
        public static EjselectionRecordData ToRecordData( this EjselectionRow row)
            => new EjselectionRecordData
            {
                EjselectionId = row.EjselectionId,
                Name = row.Name,
                IncludeId = row.IncludeId,
                EjTable = row.EjTable,
                DisplayProperties = row.DisplayProperties,
                HierarchyId = row.HierarchyId,
                SourceType = row.SourceType,
                SourceId = row.SourceId,
                AccessLevel = row.AccessLevel,
                LeftMenu = row.LeftMenu,
                Creator = row.Creator,
                LastCount = row.LastCount,
                ResultConfig = row.ResultConfig
            };

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync, with the same all-columns selection and
        /// mapping.
        /// </summary>
        public static IEnumerable<EjselectionRecordData> FromSelect( this TargetedSelect<EjselectionTableInfo> select)
            => select.Records( select.Table.All).Select( record => record.FromRecord());

    }
}

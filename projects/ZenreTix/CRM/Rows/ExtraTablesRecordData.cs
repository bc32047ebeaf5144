/*
 * Flat data carrier for one row of the extra-tables definition table, with extension methods that
 * move it between the data layer and SQL statements. FromSelectAsync streams the records of a
 * select and maps each through FromRecord, and ToRecordData copies one from an ExtraTablesRow.
 * ToInsertAsync and ToInsertsAsync build one Insert per record with a parameter for every field.
 * Both assign an ExtraTablesId from the table's sequence when the record's id is 0 and write it
 * back into the record, so callers can read the new id once its insert has been built.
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
    /// <summary>
    /// Public mutable fields. Strings default to empty, HierarchyId defaults to -1, and the rest
    /// default to 0. An ExtraTablesId of 0 tells the insert builders to draw a new id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExtraTablesRecordData
    {
        public int ExtraTablesId;
        public string ExtraTableName = string.Empty;
        public string Name = string.Empty;
        public string SearchHeader = string.Empty;
        public string ViewEntryHeader = string.Empty;
        public string NewEntryHeader = string.Empty;
        public string EditEntryHeader = string.Empty;
        public int HierarchyId = -1;
        public string SortOrder = string.Empty;
        public int DisplayField;
        public uint Flags;
        public int ParentField;
        public int FullnameField;
        public int ScreenChooserEntry;
        public int ScreenChooserAll;
        public int ScreenChooserEdit;
        public string Description = string.Empty;
        public int IconId;
        public short TableNumber;
    }

    [ExcludeFromCodeCoverage]
    public static partial class ExtraTablesRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync-method generator for a synchronous counterpart. The query is
        /// lazy: nothing runs until the result is enumerated, and each record is mapped through
        /// FromRecord as it arrives.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ExtraTablesRecordData> FromSelectAsync(this TargetedSelect<ExtraTablesTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record =>
            {
                return record.FromRecord();
            });
        }

        /// <summary>
        /// Each column value is unboxed with an exact-type cast, so a reader value of any other
        /// runtime type throws. The string casts accept null, so those fields can end up null
        /// instead of their empty defaults.
        /// </summary>
        public static ExtraTablesRecordData FromRecord(this TargetedDataRecord<ExtraTablesTableInfo> record)
        {
            var t = record.Table;

            return new ExtraTablesRecordData
            {
                ExtraTablesId = (int)record.Reader[t.ExtraTablesId],
                ExtraTableName = (string)record.Reader[t.ExtraTableName],
                Name = (string)record.Reader[t.Name],
                SearchHeader = (string)record.Reader[t.SearchHeader],
                ViewEntryHeader = (string)record.Reader[t.ViewEntryHeader],
                NewEntryHeader = (string)record.Reader[t.NewEntryHeader],
                EditEntryHeader = (string)record.Reader[t.EditEntryHeader],
                HierarchyId = (int)record.Reader[t.HierarchyId],
                SortOrder = (string)record.Reader[t.SortOrder],
                DisplayField = (int)record.Reader[t.DisplayField],
                Flags = (uint)record.Reader[t.Flags],
                ParentField = (int)record.Reader[t.ParentField],
                FullnameField = (int)record.Reader[t.FullnameField],
                ScreenChooserEntry = (int)record.Reader[t.ScreenChooserEntry],
                ScreenChooserAll = (int)record.Reader[t.ScreenChooserAll],
                ScreenChooserEdit = (int)record.Reader[t.ScreenChooserEdit],
                Description = (string)record.Reader[t.Description],
                IconId = (int)record.Reader[t.IconId],
                TableNumber = (short)record.Reader[t.TableNumber],
            };
        }

        /// <summary>
        /// Builds the insert for one record and mutates that record's ExtraTablesId when it was 0.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ExtraTablesRecordData record, CancellationToken cancellationToken = default)
        {
            ExtraTablesTableInfo ti = TablesInfo.GetExtraTablesTableInfo
();

            Insert ins = S.NewInsert()
;
            // A nonzero id is kept. Building a second insert from the same record therefore reuses
            // the id assigned the first time instead of drawing another.
            record.ExtraTablesId = record.ExtraTablesId != 0 ? record.ExtraTablesId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ExtraTablesId, S.Parameter(record.ExtraTablesId));
            ins.FieldValuePairs.Add(ti.ExtraTableName, S.Parameter(record.ExtraTableName));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.SearchHeader, S.Parameter(record.SearchHeader));
            ins.FieldValuePairs.Add(ti.ViewEntryHeader, S.Parameter(record.ViewEntryHeader));
            ins.FieldValuePairs.Add(ti.NewEntryHeader, S.Parameter(record.NewEntryHeader));
            ins.FieldValuePairs.Add(ti.EditEntryHeader, S.Parameter(record.EditEntryHeader));
            ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
            ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
            ins.FieldValuePairs.Add(ti.DisplayField, S.Parameter(record.DisplayField));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.ParentField, S.Parameter(record.ParentField));
            ins.FieldValuePairs.Add(ti.FullnameField, S.Parameter(record.FullnameField));
            ins.FieldValuePairs.Add(ti.ScreenChooserEntry, S.Parameter(record.ScreenChooserEntry));
            ins.FieldValuePairs.Add(ti.ScreenChooserAll, S.Parameter(record.ScreenChooserAll));
            ins.FieldValuePairs.Add(ti.ScreenChooserEdit, S.Parameter(record.ScreenChooserEdit));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.IconId, S.Parameter(record.IconId));
            ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber
, true)); return ins;
        }

        /// <summary>
        /// Counts the records with id 0, reserves that many values in one sequence call, and hands
        /// them out in order from the returned value. For example, with ids 0, 17, 0 and a returned
        /// value of 100, the ids become 100, 17 and 101.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExtraTablesRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetExtraTablesTableInfo
();
            // The records are enumerated twice, once to count and once to build, so both passes
            // must see the same records in the same state.
            var count = records.Count(r => r.ExtraTablesId == 0);
            // When every record already has an id, no sequence call is made.
            int nextSequenceValue = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The postfix increment gives out the current value and then moves to the next one
                // in the reserved block.
                record.ExtraTablesId = record.ExtraTablesId != 0 ? record.ExtraTablesId : nextSequenceValue++;
                
                Insert ins = S.NewInsert()
;
                ins.FieldValuePairs.Add(ti.ExtraTablesId, S.Parameter(record.ExtraTablesId));
                ins.FieldValuePairs.Add(ti.ExtraTableName, S.Parameter(record.ExtraTableName));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.SearchHeader, S.Parameter(record.SearchHeader));
                ins.FieldValuePairs.Add(ti.ViewEntryHeader, S.Parameter(record.ViewEntryHeader));
                ins.FieldValuePairs.Add(ti.NewEntryHeader, S.Parameter(record.NewEntryHeader));
                ins.FieldValuePairs.Add(ti.EditEntryHeader, S.Parameter(record.EditEntryHeader));
                ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
                ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
                ins.FieldValuePairs.Add(ti.DisplayField, S.Parameter(record.DisplayField));
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
                ins.FieldValuePairs.Add(ti.ParentField, S.Parameter(record.ParentField));
                ins.FieldValuePairs.Add(ti.FullnameField, S.Parameter(record.FullnameField));
                ins.FieldValuePairs.Add(ti.ScreenChooserEntry, S.Parameter(record.ScreenChooserEntry));
                ins.FieldValuePairs.Add(ti.ScreenChooserAll, S.Parameter(record.ScreenChooserAll));
                ins.FieldValuePairs.Add(ti.ScreenChooserEdit, S.Parameter(record.ScreenChooserEdit));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.IconId, S.Parameter(record.IconId));
                // Inserts are yielded one at a time, so a record's id is assigned only when the
                // caller's enumeration reaches its insert.
                ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber
, true)); yield return ins;
            }
        }

        /// <summary>
        /// Field-for-field copy that leaves the row untouched. ExtraTablesId is carried over as it
        /// is, so a row whose id is 0 gets a new id when the copy is passed to an insert builder.
        /// </summary>
        public static ExtraTablesRecordData ToRecordData(this ExtraTablesRow row)
        {
            return new ExtraTablesRecordData
            {
                ExtraTablesId = row.ExtraTablesId,
                ExtraTableName = row.ExtraTableName,
                Name = row.Name,
                SearchHeader = row.SearchHeader,
                ViewEntryHeader = row.ViewEntryHeader,
                NewEntryHeader = row.NewEntryHeader,
                EditEntryHeader = row.EditEntryHeader,
                HierarchyId = row.HierarchyId,
                SortOrder = row.SortOrder,
                DisplayField = row.DisplayField,
                Flags = row.Flags,
                ParentField = row.ParentField,
                FullnameField = row.FullnameField,
                ScreenChooserEntry = row.ScreenChooserEntry,
                ScreenChooserAll = row.ScreenChooserAll,
                ScreenChooserEdit = row.ScreenChooserEdit,
                Description = row.Description,
                IconId = row.IconId,
                TableNumber = row.TableNumber,
            };
        }
    }
}

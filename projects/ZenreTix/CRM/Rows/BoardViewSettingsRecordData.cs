/*
 * Maps rows of the BoardViewSettings table between database reads, insert statements and
 * BoardViewSettingsRow objects, using a plain holder with one public field per column. Reading
 * goes through FromSelectAsync or FromSelect, which request every column and turn each record into
 * a holder through FromRecord. Writing goes through ToInsertAsync for one holder or ToInsertsAsync
 * for many; both replace a zero id with a value from the table's sequence and store it back into
 * the holder before adding it to the statement. ToRecordData copies an existing row object into a
 * holder field by field, with no id handling.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This data structure class is generated from a T4 template. Do not modify its content manually, modify the template instead.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class BoardViewSettingsRecordData
    {
        /// <summary>Stores in field BoardViewSettingsId in table BoardViewSettings</summary>
        public int BoardViewSettingsId;

        ///<summary>Stores in field SelectionId in table BoardViewSettings</summary>
        public int SelectionId;

        ///<summary>Stores in field AssociateId in table BoardViewSettings</summary>
        public int AssociateId;

        ///<summary>Stores in field EntityType in table BoardViewSettings</summary>
        public BoardViewEntityType EntityType;

        ///<summary>Stores in field GroupBy in table BoardViewSettings</summary>
        public string GroupBy = string.Empty;

        ///<summary>Stores in field SubGroupBy in table BoardViewSettings</summary>
        public string SubGroupBy = string.Empty;

        ///<summary>Stores in field SortBy in table BoardViewSettings</summary>
        public string SortBy = string.Empty;

        ///<summary>Stores in field SortDesc in table BoardViewSettings</summary>
        public short SortDesc;

        ///<summary>Stores in field HideEmptyGroups in table BoardViewSettings</summary>
        public short HideEmptyGroups;

        ///<summary>Stores in field SumBy in table BoardViewSettings</summary>
        public string SumBy = string.Empty;

        ///<summary>Stores in field ColorBy in table BoardViewSettings</summary>
        public string ColorBy = string.Empty;

        ///<summary>Stores in field Filters in table BoardViewSettings</summary>
        public string Filters = string.Empty;

        ///<summary>Stores in field Settings in table BoardViewSettings</summary>
        public string Settings = string.Empty;

        ///<summary>Stores in field Registered in table BoardViewSettings</summary>
        public System.DateTime Registered = System.DateTime.MinValue;

        ///<summary>Stores in field RegisteredAssociateId in table BoardViewSettings</summary>
        public int RegisteredAssociateId;

        ///<summary>Stores in field Updated in table BoardViewSettings</summary>
        public System.DateTime Updated = System.DateTime.MinValue;

        ///<summary>Stores in field UpdatedAssociateId in table BoardViewSettings</summary>
        public int UpdatedAssociateId;

        ///<summary>Stores in field UpdatedCount in table BoardViewSettings</summary>
        public short UpdatedCount;

    }

    /// <summary>
    /// Extension methods that convert between the holder, reader records, row objects and insert
    /// statements; they build statements but never run them.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class BoardViewSettingsRecordDataExtensions
    {

        /// <summary>
        /// The attribute asks the sync method generator to emit a blocking counterpart of this
        /// method; the async version stays the one to edit.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<BoardViewSettingsRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.BoardViewSettingsTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // FromRecord reads every column of the table, so the select is given the full column
            // list; the projection is lazy, and each record is converted only as the caller
            // enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each value is unboxed with a direct cast, so the boxed type from the reader must match
        /// the field exactly: for example, an int column read as a boxed long would throw
        /// InvalidCastException rather than convert.
        /// </summary>
        public static BoardViewSettingsRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.BoardViewSettingsTableInfo> record)
        {
            // The table info's column objects serve as the reader indexes for every field below.
            var ti = record.Table;
            // EntityType is unboxed as short first and then converted to the enum, so the column
            // must come back as a short.
            return new BoardViewSettingsRecordData
            {
                BoardViewSettingsId = (int)record.Reader[ti.BoardViewSettingsId],
                SelectionId = (int)record.Reader[ti.SelectionId],
                AssociateId = (int)record.Reader[ti.AssociateId],
                EntityType = (ZenreTix.Data.BoardViewEntityType)(short)record.Reader[ti.EntityType],
                GroupBy = (string)record.Reader[ti.GroupBy],
                SubGroupBy = (string)record.Reader[ti.SubGroupBy],
                SortBy = (string)record.Reader[ti.SortBy],
                SortDesc = (short)record.Reader[ti.SortDesc],
                HideEmptyGroups = (short)record.Reader[ti.HideEmptyGroups],
                SumBy = (string)record.Reader[ti.SumBy],
                ColorBy = (string)record.Reader[ti.ColorBy],
                Filters = (string)record.Reader[ti.Filters],
                Settings = (string)record.Reader[ti.Settings],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Changes the holder it is given: a zero id is replaced by the allocated one, so after the
        /// call the caller can read the id that the statement will insert.
        /// </summary>
        public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this BoardViewSettingsRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            // The table info identifies both the sequence to draw ids from and the columns the
            // values are paired with.
            var ti = TablesInfo.GetBoardViewSettingsTableInfo();
            var ins = S.NewInsert();

            // Zero, the default for int, means "not assigned yet": a holder with id 0 gets the
            // next sequence value, while one with id 42 keeps 42, so a row can never be inserted
            // with id 0 through this method.
            record.BoardViewSettingsId = record.BoardViewSettingsId == default ? await Sequence.GetNextAsync(ti, cancellationToken) : record.BoardViewSettingsId;
            ins.FieldValuePairs.Add(ti.BoardViewSettingsId, S.Parameter(record.BoardViewSettingsId));
            ins.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.EntityType, S.Parameter(record.EntityType));
            ins.FieldValuePairs.Add(ti.GroupBy, S.Parameter(record.GroupBy));
            ins.FieldValuePairs.Add(ti.SubGroupBy, S.Parameter(record.SubGroupBy));
            ins.FieldValuePairs.Add(ti.SortBy, S.Parameter(record.SortBy));
            // The three short columns take an extra true argument that the other columns do not;
            // ToInsertsAsync repeats the same column list, so a change to the columns must be made
            // in both places.
            ins.FieldValuePairs.Add(ti.SortDesc, S.Parameter(record.SortDesc, true));
            ins.FieldValuePairs.Add(ti.HideEmptyGroups, S.Parameter(record.HideEmptyGroups, true));
            ins.FieldValuePairs.Add(ti.SumBy, S.Parameter(record.SumBy));
            ins.FieldValuePairs.Add(ti.ColorBy, S.Parameter(record.ColorBy));
            ins.FieldValuePairs.Add(ti.Filters, S.Parameter(record.Filters));
            ins.FieldValuePairs.Add(ti.Settings, S.Parameter(record.Settings));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // The statement is only built here; the caller decides when and where to run it.
            return ins;
        }

        /// <summary>
        /// The records are enumerated twice, once to count and once to build statements, so the
        /// sequence must yield the same objects both times, or the ids written back are lost to the
        /// caller.
        /// </summary>
        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<BoardViewSettingsRecordData> records, [EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetBoardViewSettingsTableInfo();
            // Only holders with id 0 need new ids, so one block of that size is reserved in a
            // single sequence call instead of one call per record.
            var sequenceCount = records.Count(r => r.BoardViewSettingsId == default);
            // With no zero ids the sequence is not touched and the 0 here is never used; otherwise
            // the returned value is treated as the first of a run of consecutive ids.
            var sequence = sequenceCount <= 0 ? 0 : await Sequence.GetNextAsync(ti, sequenceCount, cancellationToken);
            foreach (var record in records)
            {
                // Post-increment hands out the block in order: for ids 0, 17, 0 the count is 2,
                // and if the block starts at 500, the first record gets 500, the second keeps 17
                // and the third gets 501.
                record.BoardViewSettingsId = record.BoardViewSettingsId == default ? sequence++ : record.BoardViewSettingsId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.BoardViewSettingsId, S.Parameter(record.BoardViewSettingsId));
                ins.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.EntityType, S.Parameter(record.EntityType));
                ins.FieldValuePairs.Add(ti.GroupBy, S.Parameter(record.GroupBy));
                ins.FieldValuePairs.Add(ti.SubGroupBy, S.Parameter(record.SubGroupBy));
                ins.FieldValuePairs.Add(ti.SortBy, S.Parameter(record.SortBy));
                ins.FieldValuePairs.Add(ti.SortDesc, S.Parameter(record.SortDesc, true));
                ins.FieldValuePairs.Add(ti.HideEmptyGroups, S.Parameter(record.HideEmptyGroups, true));
                ins.FieldValuePairs.Add(ti.SumBy, S.Parameter(record.SumBy));
                ins.FieldValuePairs.Add(ti.ColorBy, S.Parameter(record.ColorBy));
                ins.FieldValuePairs.Add(ti.Filters, S.Parameter(record.Filters));
                ins.FieldValuePairs.Add(ti.Settings, S.Parameter(record.Settings));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Yielding makes the work lazy: ids are written into the records only as the
                // caller advances, so stopping early leaves later records at 0 even though their
                // block was reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies each field from the row object as is; the id is not checked or assigned, so a new
        /// row keeps whatever id it carries.
        /// </summary>
        public static BoardViewSettingsRecordData ToRecordData(this BoardViewSettingsRow row)
        {
            // String fields share the row's references, which is harmless because strings cannot
            // be changed in place.
            return new BoardViewSettingsRecordData
            {
                BoardViewSettingsId = row.BoardViewSettingsId,
                SelectionId = row.SelectionId,
                AssociateId = row.AssociateId,
                EntityType = row.EntityType,
                GroupBy = row.GroupBy,
                SubGroupBy = row.SubGroupBy,
                SortBy = row.SortBy,
                SortDesc = row.SortDesc,
                HideEmptyGroups = row.HideEmptyGroups,
                SumBy = row.SumBy,
                ColorBy = row.ColorBy,
                Filters = row.Filters,
                Settings = row.Settings,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Blocking counterpart of FromSelectAsync, with the same column list and the same lazy
        /// per-record conversion.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<BoardViewSettingsRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.BoardViewSettingsTableInfo> select)
        {
            return select.Records(select.Table.All).Select(r => r.FromRecord());
        }
    }
}

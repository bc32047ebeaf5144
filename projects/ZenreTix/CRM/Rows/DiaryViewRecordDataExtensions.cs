namespace ZenreTix.CRM.Rows
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// Extension methods for the <see cref="DiaryViewRecordData"/> class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class DiaryViewRecordDataExtensions
    {
        /// <summary>
        /// Executes a standard <see cref="TableRow.Load()"/> query and returns the data as a collection of <see cref="DiaryViewRecordData"/> objects.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DiaryViewRecordData> FromSelectAsync(this TargetedSelect<DiaryViewTableInfo> select, CancellationToken cancellationToken = default) =>
            select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));

        /// <summary>
        /// Converts the given data record to a <see cref="DiaryViewRecordData"/> object.
        /// </summary>
        public static DiaryViewRecordData FromRecord(this TargetedDataRecord<DiaryViewTableInfo> record)
        {
            // The reader columns are read by the table info's own field objects, so this must be
            // the same table instance that built the select; otherwise the indexers do not line up
            // with the result columns.
            DiaryViewTableInfo ti = record.Table;
            // Each value is cast straight from the reader, so a NULL column or a mismatched
            // database type throws an InvalidCastException for the whole row rather than yielding
            // a default.
            return new DiaryViewRecordData
            {
                DiaryViewId = (int)record.Reader[ti.DiaryViewId],
                AssocId = (int)record.Reader[ti.AssocId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                VisibleColumns = (short)record.Reader[ti.VisibleColumns],
                ExtraInfo = (string)record.Reader[ti.ExtraInfo],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                TzLocationId = (int)record.Reader[ti.TzLocationId]
            };
        }
        /// <summary>
        /// Produces an insert to create a new database row for the given record. Uses a new identity as the key value for the row.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this DiaryViewRecordData record, CancellationToken cancellationToken = default)
        {
            DiaryViewTableInfo ti = TablesInfo.GetDiaryViewTableInfo();
            Insert ins = S.NewInsert();
            // A nonzero id is kept as given, and only zero is treated as "unassigned". The chosen
            // id is written back into the record so the caller can see the key that was inserted.
            record.DiaryViewId = record.DiaryViewId != 0 ? record.DiaryViewId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.DiaryViewId, S.Parameter(record.DiaryViewId));
            ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // Rank, VisibleColumns and UpdatedCount are the short columns, and they are the only
            // ones passed with the extra true flag; keep that flag consistent with the batch
            // version below.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.VisibleColumns, S.Parameter(record.VisibleColumns, true));
            ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));

            return ins;
        }

        /// <summary>
        /// Produces a collection of inserts to create a new database rows for the given records. Uses a new identities as the key values for the rows.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<DiaryViewRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            DiaryViewTableInfo ti = TablesInfo.GetDiaryViewTableInfo();
            // To avoid repeatedly calling to the underlying sequence, grab the next sequence id by  block for the new id columns.
            var newIdRow = records.Count(r => r.DiaryViewId == 0);
            // One sequence call reserves a contiguous block of ids, sized to the records that
            // still need one. For example, with five records of which two have id 0, two ids are
            // reserved; if the call returns 100, they get 100 and 101. When no record needs an id,
            // the sequence is not touched at all.
            int newIdNext = newIdRow > 0 ? await Sequence.GetNextAsync(ti, newIdRow, cancellationToken) : 0;

            // The records are enumerated a second time after the Count above. A lazily computed
            // sequence could therefore yield different records on this pass and outrun the
            // reserved block, so callers should pass a materialised list.
            foreach (DiaryViewRecordData record in records)
            {
                // Post-increment hands out the block in record order, and like the single insert,
                // it writes the new id back into the record.
                record.DiaryViewId = record.DiaryViewId != 0 ? record.DiaryViewId : newIdNext++;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.DiaryViewId, S.Parameter(record.DiaryViewId));
                ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.VisibleColumns, S.Parameter(record.VisibleColumns, true));
                ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
                yield return ins;
            }
        }

        /// <summary>
        /// Converts the given row to a new <see cref="DiaryViewRecordData"/> object.
        /// </summary>
        public static DiaryViewRecordData ToRecordData(this DiaryViewRow row) =>
                    new DiaryViewRecordData
                    {
                        DiaryViewId = row.DiaryViewId,
                        AssocId = row.AssocId,
                        Name = row.Name,
                        Rank = row.Rank,
                        Tooltip = row.Tooltip,
                        VisibleColumns = row.VisibleColumns,
                        ExtraInfo = row.ExtraInfo,
                        Registered = row.Registered,
                        RegisteredAssociateId = row.RegisteredAssociateId,
                        Updated = row.Updated,
                        UpdatedAssociateId = row.UpdatedAssociateId,
                        UpdatedCount = row.UpdatedCount,
                        TzLocationId = row.TzLocationId
                    };
        /// <summary>
        /// Executes a standard <see cref="TableRow.Load()"/> query and returns the data as a collection of <see cref="DiaryViewRecordData"/> objects.
        /// </summary>
        public static IEnumerable<DiaryViewRecordData> FromSelect(this TargetedSelect<DiaryViewTableInfo> select) =>
            select.Records(select.Table.All).Select(record => FromRecord(record));

    }
}

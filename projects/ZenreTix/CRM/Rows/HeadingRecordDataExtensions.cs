/*
 * Converts heading table data between three forms: typed data records from a select,
 * HeadingRecordData objects, and Insert statements. Reading asks the select for every table field
 * and turns each record into an object through FromRecord. Writing builds one Insert per record.
 * Before a record's parameters are built, a zero HeadingId is replaced by a sequence value and
 * written back into the record, so callers see the id that will be inserted. ToRecordData copies a
 * HeadingRow field by field and assigns no ids.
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

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Stateless extension methods that all work on the same twelve heading columns, so adding a column
/// means changing every method here.
/// </summary>
[ExcludeFromCodeCoverage()]
public static class HeadingRecordDataExtensions
{
    /// <summary>
    /// Convert a select into record objects.
    /// First column of select must be all of this tables fields in sequence.
    /// </summary>
    /// <param name="select"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<HeadingRecordData> FromSelectAsync(this TargetedSelect<HeadingTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requesting select.Table.All puts every heading column in the reader, and FromRecord
        // reads all of them.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            // Records are converted one at a time as the caller enumerates, so stopping early
            // leaves the remaining rows unread.
            yield return record.FromRecord();
        }
    }

    /// <summary>
    /// Convert a data record into a record object.
    /// </summary>
    /// <param name="record"></param>
    /// <returns></returns>
    public static HeadingRecordData FromRecord(this TargetedDataRecord<HeadingTableInfo> record)
    {
        HeadingTableInfo ti = record.Table;
        // Each cast unboxes directly, so a column's value must be exactly the target type; a
        // DBNull, or an int arriving for a short column such as Rank, throws InvalidCastException.
        return
            new HeadingRecordData
            {
                HeadingId = (int)record.Reader[ti.HeadingId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                ListTableId = (short)record.Reader[ti.ListTableId],
                ExtraId = (int)record.Reader[ti.ExtraId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };

    }

    /// <summary>
    /// Converts a record to an Insert
    /// </summary>
    /// <param name="record"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public static async Task<Insert> ToInsertAsync(this HeadingRecordData record, CancellationToken cancellationToken = default)
    {
        // The table info comes from TablesInfo because a single record carries no select to take
        // it from.
        HeadingTableInfo ti = TablesInfo.GetHeadingTableInfo();
        Insert ins = S.NewInsert();

        // Only zero counts as unassigned: an id of 42 is kept and uses no sequence value, while 0
        // is replaced by the next sequence value. Either way the record itself is updated.
        record.HeadingId = record.HeadingId != 0 ? record.HeadingId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        // The extra true argument is passed only for the short-typed columns Rank, Deleted,
        // ListTableId and UpdatedCount.
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.ListTableId, S.Parameter(record.ListTableId, true));
        ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        // The Insert is only built here, not executed.
        return ins;
    }

    /// <summary>
    /// Converts a list of records to a sequence of Inserts
    /// </summary>
    /// <param name="records"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<HeadingRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        HeadingTableInfo ti = TablesInfo.GetHeadingTableInfo();

        // Records is enumerated here and again in the loop, so the source must yield the same
        // items both times or the count will not match the ids handed out.
        int cnt = records.Count(r => r.HeadingId == 0);
        // A single sequence call reserves cnt ids. For ids 0, 7, 0 the count is 2, and if the call
        // returns 100 the records get 100, 7 and 101. When nothing needs an id, no sequence call
        // is made and next stays unused.
        int next = cnt > 0 ? await Sequence.GetNextAsync(ti, cnt, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Post-increment hands out next and then advances it, treating the returned value as
            // the first of cnt consecutive ids.
            record.HeadingId = record.HeadingId != 0 ? record.HeadingId : next++;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.ListTableId, S.Parameter(record.ListTableId, true));
            ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are yielded lazily, so records receive their ids only as the caller reaches
            // them.
            yield return ins;
        }
    }

    /// <summary>
    /// Convert a database flat row object to a record object.
    /// </summary>
    /// <param name="row"></param>
    /// <returns></returns>
    public static HeadingRecordData ToRecordData(this HeadingRow row)
    {
        // Every value is copied as it stands, including a zero HeadingId.
        return new HeadingRecordData()
        {
            HeadingId = row.HeadingId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            ListTableId = row.ListTableId,
            ExtraId = row.ExtraId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }

    /// <summary>
    /// Convert a select into record objects.
    /// First column of select must be all of this tables fields in sequence.
    /// </summary>
    /// <param name="select"></param>
    /// <returns></returns>
    public static IEnumerable<HeadingRecordData> FromSelect(this TargetedSelect<HeadingTableInfo> select)
    {
        // Synchronous counterpart of FromSelectAsync, reading all heading columns through Records
        // instead of RecordsAsync.
        foreach (var record in select.Records(select.Table.All))
        {
            yield return record.FromRecord();
        }
    }
}

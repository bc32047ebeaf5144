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
/// Extension methods that convert between <see cref="SPictureEntryRecordData"/>, database records, rows and inserts.
/// </summary>
[ExcludeFromCodeCoverage]
public static class SPictureEntryRecordDataExtensions
{
    /// <summary>
    /// Converts the results of a "select all" <see cref="TargetedSelect{T}"/> to <see cref="SPictureEntryRecordData"/> objects
    /// </summary>
    /// <param name="select">The TargetedSelect to query for the records</param>
    /// <param name="cancellationToken">Cancellation token to interrupt the async operation</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SPictureEntryRecordData> FromSelectAsync(this TargetedSelect<SPictureEntryTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Reads every column of the table and maps each record through FromRecord, so the select
        // must target the picture entry table and return all of its fields.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Creates a new <see cref="SPictureEntryRecordData"/> from the values in a <see cref="TargetedDataRecord{T}"/>
    /// </summary>
    /// <param name="record">The TargetedDataRecord to read the data from</param>
    public static SPictureEntryRecordData FromRecord(this TargetedDataRecord<SPictureEntryTableInfo> record)
    {
        // Each column is cast straight to its property type, so the column types in the reader
        // must match exactly; a database NULL or a different numeric width fails the cast.
        var ti = record.Table;
        return new SPictureEntryRecordData
        {
            SPictureEntryId = (int) record.Reader[ti.SPictureEntryId],
            AttachmentId = (int) record.Reader[ti.AttachmentId],
            Description = (string) record.Reader[ti.Description],
            FolderId = (int) record.Reader[ti.FolderId],
            Flags = (uint) record.Reader[ti.Flags],
            Status = (short) record.Reader[ti.Status],
            Hits = (int) record.Reader[ti.Hits],
            Registered = (System.DateTime) record.Reader[ti.Registered],
            RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime) record.Reader[ti.Updated],
            UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short) record.Reader[ti.UpdatedCount]
        };
    }

    /// <summary>
    /// Creates a new <see cref="Insert"/> based on the properties of this SPictureEntryRecordData instance
    /// </summary>
    /// <param name="record">The data object to insert</param>
    /// <param name="cancellationToken">Cancellation token to interrupt the async operation</param>
    public static async Task<Insert> ToInsertAsync(this SPictureEntryRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSPictureEntryTableInfo();

        var ins = S.NewInsert();

        // A zero id means "not yet assigned", so only then is a new value drawn from the sequence;
        // a non-zero id is kept as given. The id is written back onto the record, so calling this
        // twice on the same object reuses the first id instead of drawing another.
        record.SPictureEntryId = record.SPictureEntryId != 0 ? record.SPictureEntryId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.SPictureEntryId, S.Parameter(record.SPictureEntryId));
        ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
        ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
        ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
        // Status and UpdatedCount are shorts and are passed with the extra flag, as are the other
        // short parameters in these files.
        ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
        ins.FieldValuePairs.Add(ti.Hits, S.Parameter(record.Hits));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Creates a collection of asynchronously enumerable single-row <see cref="Insert"/>s based on the property values of the number of SPictureEntryRecordData instances
    /// </summary>
    /// <param name="records">The records to insert</param>
    /// <param name="cancellationToken">Cancellation token to interrupt the async operation</param>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SPictureEntryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSPictureEntryTableInfo();

        // The records are enumerated twice, once to count and once in the loop below, so a lazily
        // built sequence must yield the same items each time or the ids drawn will not match the
        // records that need them.
        var countToInsert = records.Count(r => r.SPictureEntryId == 0);
        // One sequence request reserves a block for every record still at zero, and the loop hands
        // the values out in order. For example, with three unassigned records and a returned value
        // of 500, they get 500, 501 and 502. When nothing needs an id, no sequence call is made
        // and seqVal stays 0 unused.
        var seqVal = countToInsert > 0 ? await Sequence.GetNextAsync(ti, countToInsert, cancellationToken) : 0;

        foreach (var record in records)
        {
            // The post-increment hands out the current value and then advances it, and records
            // that already have an id do not consume one. Assigned ids are written back onto the
            // caller's records as each insert is yielded.
            record.SPictureEntryId = record.SPictureEntryId != 0 ? record.SPictureEntryId : seqVal++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SPictureEntryId, S.Parameter(record.SPictureEntryId));
            ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
            ins.FieldValuePairs.Add(ti.Hits, S.Parameter(record.Hits));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            yield return ins;
        }
    }

    /// <summary>
    /// Creates a new SPictureEntryRecordData instance with the properties from the <see cref="SPictureEntryRow" />
    /// </summary>
    /// <param name="row">A SPictureEntryRow instance to read the data from</param>
    public static SPictureEntryRecordData ToRecordData(this SPictureEntryRow row)
    {
        return new SPictureEntryRecordData
        {
            SPictureEntryId = row.SPictureEntryId,
            AttachmentId = row.AttachmentId,
            Description = row.Description,
            FolderId = row.FolderId,
            Flags = row.Flags,
            Status = row.Status,
            Hits = row.Hits,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }

    /// <summary>
    /// Converts the results of a "select all" <see cref="TargetedSelect{T}"/> to <see cref="SPictureEntryRecordData"/> objects
    /// </summary>
    /// <param name="select">The TargetedSelect to query for the records</param>
    public static IEnumerable<SPictureEntryRecordData> FromSelect(this TargetedSelect<SPictureEntryTableInfo> select)
    {
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}

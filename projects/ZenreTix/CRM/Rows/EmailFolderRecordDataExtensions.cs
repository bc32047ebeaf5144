/*
 * Converts email folder data between database reader records, EmailFolderRecordData objects and
 * SQL Insert statements. FromSelectAsync streams the selected records through FromRecord, which
 * reads each column by its table info column object. ToInsertAsync and ToInsertsAsync give records
 * without an id a value from the table's sequence, write it back onto the record, and then add one
 * parameter per column. ToRecordData copies an EmailFolderRow field by field, without touching the
 * database.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

using US = ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class EmailFolderRecordDataExtensions
{
    /// <summary>
    /// The attribute has a synchronous copy of this method generated alongside it.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<EmailFolderRecordData> FromSelectAsync(this TargetedSelect<EmailFolderTableInfo> select, CancellationToken cancellationToken = default)
    {
        // All columns are requested because FromRecord reads every one of them.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static EmailFolderRecordData FromRecord(this TargetedDataRecord<EmailFolderTableInfo> record)
    {
        var ti = record.Table;
        // Each value is cast directly to the property's type, so if the reader returns a value of
        // another type, or a database null, the cast throws.
        return new()
        {
            EmailFolderId = (int)record.Reader[ti.EmailFolderId],
            AccountId = (int)record.Reader[ti.AccountId],
            ParentFolderId = (int)record.Reader[ti.ParentFolderId],
            Name = (string)record.Reader[ti.Name],
            Attributes = (int)record.Reader[ti.Attributes],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            FolderSeparator = (string)record.Reader[ti.FolderSeparator],
        };
    }

    public static async Task<Insert> ToInsertAsync(this EmailFolderRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetEmailFolderTableInfo();

        var ins = US.NewInsert();
        // Zero means the record has no id yet. For example, 0 becomes the next sequence value
        // while 7 stays 7. The record itself is updated, so the caller can see the assigned id.
        record.EmailFolderId = record.EmailFolderId != 0 ? record.EmailFolderId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.EmailFolderId, US.Parameter(record.EmailFolderId));

        ins.FieldValuePairs.Add(ti.AccountId, US.Parameter(record.AccountId));

        ins.FieldValuePairs.Add(ti.ParentFolderId, US.Parameter(record.ParentFolderId));

        ins.FieldValuePairs.Add(ti.Name, US.Parameter(record.Name));

        ins.FieldValuePairs.Add(ti.Attributes, US.Parameter(record.Attributes));

        ins.FieldValuePairs.Add(ti.Registered, US.Parameter(record.Registered));

        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, US.Parameter(record.RegisteredAssociateId));

        ins.FieldValuePairs.Add(ti.Updated, US.Parameter(record.Updated));

        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, US.Parameter(record.UpdatedAssociateId));

        ins.FieldValuePairs.Add(ti.UpdatedCount, US.Parameter(record.UpdatedCount, true));

        ins.FieldValuePairs.Add(ti.FolderSeparator, US.Parameter(record.FolderSeparator));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EmailFolderRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {

        var ti = TablesInfo.GetEmailFolderTableInfo();

        // The records are enumerated twice, here and in the loop below, so a lazily built sequence
        // must produce the same records both times.
        var count = records.Count(r => r.EmailFolderId == 0);
        // One sequence call reserves an id for every record that lacks one, and the returned value
        // is used as the first of count consecutive ids. With ids 0, 12, 0 and a returned value of
        // 100, the first record gets 100, the second keeps 12 and the third gets 101.
        int startingId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
        foreach (var record in records)
        {
            // The postfix increment assigns the current id and only then moves on to the next one.
            record.EmailFolderId = record.EmailFolderId != 0 ? record.EmailFolderId : startingId++;
            var ins = US.NewInsert();
            ins.FieldValuePairs.Add(ti.EmailFolderId, US.Parameter(record.EmailFolderId));

            ins.FieldValuePairs.Add(ti.AccountId, US.Parameter(record.AccountId));

            ins.FieldValuePairs.Add(ti.ParentFolderId, US.Parameter(record.ParentFolderId));

            ins.FieldValuePairs.Add(ti.Name, US.Parameter(record.Name));

            ins.FieldValuePairs.Add(ti.Attributes, US.Parameter(record.Attributes));

            ins.FieldValuePairs.Add(ti.Registered, US.Parameter(record.Registered));

            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, US.Parameter(record.RegisteredAssociateId));

            ins.FieldValuePairs.Add(ti.Updated, US.Parameter(record.Updated));

            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, US.Parameter(record.UpdatedAssociateId));

            ins.FieldValuePairs.Add(ti.UpdatedCount, US.Parameter(record.UpdatedCount, true));

            ins.FieldValuePairs.Add(ti.FolderSeparator, US.Parameter(record.FolderSeparator));

            // Inserts are produced lazily, so ids are assigned only as the caller iterates.
            // Stopping early leaves the remaining records with id 0 even though their ids were
            // already reserved.
            yield return ins;
        }
    }
    public static EmailFolderRecordData ToRecordData(this EmailFolderRow row) =>
         new()
         {
            EmailFolderId = row.EmailFolderId,
            AccountId = row.AccountId,
            ParentFolderId = row.ParentFolderId,
            Name = row.Name,
            Attributes = row.Attributes,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            FolderSeparator = row.FolderSeparator,
         };
}

/*
 * Maps rows of the user-role link table between three shapes: records read by a targeted select,
 * UserRoleLinkRecordData objects, and Insert statements. FromSelectAsync streams every selected
 * column through FromRecord. ToInsertAsync and ToInsertsAsync go the other way: they give records
 * whose id is still zero a value from the table's sequence, then write one parameter per column.
 * ToRecordData copies a UserRoleLinkRow into the same data shape, so the row can then be passed to
 * the insert methods.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class UserRoleLinkRecordDataExtensions
{
    /// <summary>
    /// The attribute asks the sync-method generator to emit a blocking counterpart of this method,
    /// so edits here also shape that generated version.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<UserRoleLinkRecordData> FromSelectAsync(
        this TargetedSelect<UserRoleLinkTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All requests every column, which FromRecord needs because it reads
        // each one by its column info.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }


    /// <summary>
    /// Each column value is cast straight to the property's CLR type, so a value of another type
    /// (for instance LinkType not arriving as UInt32) fails here rather than later.
    /// </summary>
    public static UserRoleLinkRecordData FromRecord(this TargetedDataRecord<UserRoleLinkTableInfo> record)
    {
        var ti = record.Table;
        var reader = record.Reader;

        return new UserRoleLinkRecordData {
                UserRoleLinkId = (Int32)reader[ti.UserRoleLinkId],
                AssociateId = (Int32)reader[ti.AssociateId],
                RoleId = (Int32)reader[ti.RoleId],
                LinkType = (UInt32)reader[ti.LinkType],
                EncryptedCheck = (String)reader[ti.EncryptedCheck],
                Registered = (DateTime)reader[ti.Registered],
                RegisteredAssociateId = (Int32)reader[ti.RegisteredAssociateId],
                Updated = (DateTime)reader[ti.Updated],
                UpdatedAssociateId = (Int32)reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)reader[ti.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(this UserRoleLinkRecordData record,
                                                   CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUserRoleLinkTableInfo();
        var ins = S.NewInsert();

        // A nonzero id is kept; zero means unassigned and draws one new value from the table's
        // sequence. The chosen id is written back into the record, so the caller sees it after the
        // insert is built.
        record.UserRoleLinkId = record.UserRoleLinkId != 0
                                    ? record.UserRoleLinkId
                                    : (Int32)await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.UserRoleLinkId, S.Parameter(record.UserRoleLinkId));
        ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
        ins.FieldValuePairs.Add(ti.LinkType, S.Parameter(record.LinkType));
        ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // Only UpdatedCount passes the extra true flag to S.Parameter; every other column uses the
        // one-argument form.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<UserRoleLinkRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUserRoleLinkTableInfo();

        // One sequence call covers every record without an id. Example: ids 0, 7, 0 give a count
        // of 2, GetNextAsync(ti, 2) returns N, and the loop assigns N, 7, N+1. When no record
        // lacks an id the sequence is not called. The records sequence is enumerated up to three
        // times, so it must yield the same items each time.
        var nextQuickId = records.Count(r => r.UserRoleLinkId == default) > 0
                                      ? (int)await Sequence.GetNextAsync(ti,
                                                                         records.Count(r => r.UserRoleLinkId == default),
                                                                         cancellationToken)
                                      : 0;

        foreach (var record in records)
        {
            // As in the single-record version, the assigned id is written back into each record
            // before its insert is yielded.
            record.UserRoleLinkId = record.UserRoleLinkId != default ? record.UserRoleLinkId : nextQuickId++;

            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.UserRoleLinkId, S.Parameter(record.UserRoleLinkId));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
            ins.FieldValuePairs.Add(ti.LinkType, S.Parameter(record.LinkType));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Plain field copy with no id assignment; a zero id stays zero until one of the insert methods
    /// runs.
    /// </summary>
    public static UserRoleLinkRecordData ToRecordData(this UserRoleLinkRow row)
    {
        return new UserRoleLinkRecordData {
                UserRoleLinkId = row.UserRoleLinkId,
                AssociateId = row.AssociateId,
                RoleId = row.RoleId,
                LinkType = row.LinkType,
                EncryptedCheck = row.EncryptedCheck,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
        };
    }
}

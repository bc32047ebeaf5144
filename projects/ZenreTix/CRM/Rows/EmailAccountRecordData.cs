/*
 * Converts email account data between a plain field holder, database reader records, an
 * EmailAccountRow and Insert statements. FromSelectAsync streams a select of every column through
 * FromRecord, and ToRecordData copies an EmailAccountRow field by field. ToInsertAsync and
 * ToInsertsAsync build one Insert per record, taking a sequence id where EmailAccountId is zero
 * and writing it back into the record. The same seventeen columns are listed in each mapping, so a
 * new column must be added to all five places.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class EmailAccountRecordData
{
    /// <summary>
    /// Starts empty rather than null, so an unfilled record still gives a non-null string parameter
    /// on insert.
    /// </summary>
    public string EmailAddress = string.Empty;
    /// <summary>
    /// Zero means no id assigned yet; both insert builders replace it with a sequence value and
    /// store it back here.
    /// </summary>
    public int EmailAccountId;
    public int AssociateId, IncomingAuth, OutgoingAuth;
    /// <summary>
    /// The date fields start at DateTime.MinValue, which is written as is if the caller never sets
    /// them.
    /// </summary>
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount, Default;
    public EmailAccountStatus AccountStatus;
    public string EncryptedCheck = string.Empty;
    public int ErrorCount;
    public string ErrorReason = string.Empty;
    public short SimpleMode;
    public DateTime LastFetch = DateTime.MinValue;
}

[ExcludeFromCodeCoverage]
public static partial class EmailAccountRecordDataExtensions
{
    /// <summary>
    /// Selects every column through select.Table.All, so each record carries all the ordinals
    /// FromRecord reads. The attribute generates a synchronous counterpart of this method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<EmailAccountRecordData> FromSelectAsync(this TargetedSelect<EmailAccountTableInfo> select, CancellationToken cancellationToken = default) =>
        select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());

    /// <summary>
    /// Each cast is an unboxing, so the column value must be exactly the target type or an
    /// InvalidCastException is thrown; a null column value also makes the cast throw.
    /// </summary>
    public static EmailAccountRecordData FromRecord(this TargetedDataRecord<EmailAccountTableInfo> record)
    {
        // Column lookups go through the record's own table info, so ordinals match the select that
        // produced the reader.
        var ti = record.Table;

        return new EmailAccountRecordData
        {
            EmailAccountId = (int)record.Reader[ti.EmailAccountId],
            EmailAddress = (string)record.Reader[ti.EmailAddress],
            AssociateId = (int)record.Reader[ti.AssociateId],
            IncomingAuth = (int)record.Reader[ti.IncomingAuth],
            OutgoingAuth = (int)record.Reader[ti.OutgoingAuth],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            Default = (short)record.Reader[ti.Default],
            AccountStatus = (EmailAccountStatus)(short)record.Reader[ti.AccountStatus],
            EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
            ErrorCount = (int)record.Reader[ti.ErrorCount],
            ErrorReason = (string)record.Reader[ti.ErrorReason],
            SimpleMode = (short)record.Reader[ti.SimpleMode],
            LastFetch = (DateTime)record.Reader[ti.LastFetch],
        };
    }

    public static async Task<Insert> ToInsertAsync(this EmailAccountRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetEmailAccountTableInfo();
        var ins = S.NewInsert();

        // An existing non-zero id is kept, so inserting the same record twice reuses its id;
        // otherwise a new id is fetched and assigned to the record before being written.
        record.EmailAccountId = record.EmailAccountId != 0 ? record.EmailAccountId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.EmailAccountId, S.Parameter(record.EmailAccountId));
        ins.FieldValuePairs.Add(ti.EmailAddress, S.Parameter(record.EmailAddress));
        ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.IncomingAuth, S.Parameter(record.IncomingAuth));
        ins.FieldValuePairs.Add(ti.OutgoingAuth, S.Parameter(record.OutgoingAuth));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.Default, S.Parameter(record.Default, true));
        ins.FieldValuePairs.Add(ti.AccountStatus, S.Parameter((object)record.AccountStatus));
        ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
        ins.FieldValuePairs.Add(ti.ErrorCount, S.Parameter(record.ErrorCount));
        ins.FieldValuePairs.Add(ti.ErrorReason, S.Parameter(record.ErrorReason));
        ins.FieldValuePairs.Add(ti.SimpleMode, S.Parameter(record.SimpleMode, true));
        ins.FieldValuePairs.Add(ti.LastFetch, S.Parameter(record.LastFetch));

        return ins;
    }

    /// <summary>
    /// Records are enumerated twice, once to count and once to build, so the sequence must yield
    /// the same objects both times for the ids to line up.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EmailAccountRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetEmailAccountTableInfo();

        // Fetches ids in one call for all new records instead of one call per record.
        var newIdsCount = records.Count(r => r.EmailAccountId == 0);
        // The returned value is used as the first of newIdsCount consecutive ids. Example: ids 0,
        // 42, 0 give a count of 2; if the sequence returns 100, the records get 100, 42, 101.
        var nextId = newIdsCount > 0 ? await Sequence.GetNextAsync(ti, newIdsCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Records that already have an id are skipped, so nextId advances only for new ones
            // and stays within the fetched block.
            record.EmailAccountId = record.EmailAccountId != 0 ? record.EmailAccountId : nextId++;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.EmailAccountId, S.Parameter(record.EmailAccountId));
            ins.FieldValuePairs.Add(ti.EmailAddress, S.Parameter(record.EmailAddress));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.IncomingAuth, S.Parameter(record.IncomingAuth));
            ins.FieldValuePairs.Add(ti.OutgoingAuth, S.Parameter(record.OutgoingAuth));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.Default, S.Parameter(record.Default, true));
            ins.FieldValuePairs.Add(ti.AccountStatus, S.Parameter((object)record.AccountStatus));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.ErrorCount, S.Parameter(record.ErrorCount));
            ins.FieldValuePairs.Add(ti.ErrorReason, S.Parameter(record.ErrorReason));
            ins.FieldValuePairs.Add(ti.SimpleMode, S.Parameter(record.SimpleMode, true));
            ins.FieldValuePairs.Add(ti.LastFetch, S.Parameter(record.LastFetch));

            // Inserts are yielded lazily, so ids are written back into each record only as the
            // caller iterates.
            yield return ins;
        }
    }

    /// <summary>
    /// A plain field copy with no database access; the result holds the row's current values,
    /// including its EmailAccountId.
    /// </summary>
    public static EmailAccountRecordData ToRecordData(this EmailAccountRow row)
    {
        return new()
        {
            EmailAccountId = row.EmailAccountId,
            EmailAddress = row.EmailAddress,
            AssociateId = row.AssociateId,
            IncomingAuth = row.IncomingAuth,
            OutgoingAuth = row.OutgoingAuth,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            Default = row.Default,
            AccountStatus = row.AccountStatus,
            EncryptedCheck = row.EncryptedCheck,
            ErrorCount = row.ErrorCount,
            ErrorReason = row.ErrorReason,
            SimpleMode = row.SimpleMode,
            LastFetch = row.LastFetch,
        };
    }
}

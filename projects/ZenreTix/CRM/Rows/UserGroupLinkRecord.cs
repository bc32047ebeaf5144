/*
 * Converts user-group link rows between a plain field class, data-reader records, parameterized
 * insert statements and a row object. FromSelectAsync streams query results through FromRecord.
 * The two insert builders give any record whose id is zero a new id from the table's sequence,
 * write it back onto the record, and then add one parameter per column. ToRecordData copies a row
 * object into the field class. The CreateSyncVersion attribute has the generator produce a
 * synchronous counterpart of FromSelectAsync.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class UserGroupLinkRecordData
{
    /// <summary>
    /// Zero means no id has been assigned yet; ToInsertAsync and ToInsertsAsync replace it with a
    /// sequence value.
    /// </summary>
    public int UserGroupLinkId;
    public int AssocId;
    public int UserGroupId;
    public string Remark = string.Empty;
    public DateTime ValidFrom = DateTime.MinValue;
    public DateTime ValidTo = DateTime.MinValue;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public string EncryptedCheck = string.Empty;
}

[ExcludeFromCodeCoverage]
public static partial class UserGroupLinkRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<UserGroupLinkRecordData> FromSelectAsync(
        this TargetedSelect<UserGroupLinkTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Select is applied lazily, so nothing is read or mapped until the caller enumerates the
        // async sequence.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static UserGroupLinkRecordData FromRecord(this TargetedDataRecord<UserGroupLinkTableInfo> record)
    {
        var t = record.Table;
        // Each column is unboxed with a direct cast, so a DBNull value throws
        // InvalidCastException. The boxed type must also match exactly: a column read back as an
        // int, rather than a short, fails the UpdatedCount cast.
        return new(){
            UserGroupLinkId = (int)record.Reader[t.UserGroupLinkId],
            AssocId = (int)record.Reader[t.AssocId],
            UserGroupId = (int)record.Reader[t.UserGroupId],
            Remark = (string)record.Reader[t.Remark],
            ValidFrom = (DateTime)record.Reader[t.ValidFrom],
            ValidTo = (DateTime)record.Reader[t.ValidTo],
            Registered = (DateTime)record.Reader[t.Registered],
            RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[t.Updated],
            UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[t.UpdatedCount],
            EncryptedCheck = (string)record.Reader[t.EncryptedCheck],
        };
    }

    public static async Task<Insert> ToInsertAsync(this UserGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUserGroupLinkTableInfo();
        var ins = S.NewInsert();

        // A nonzero id is kept as it is; otherwise one value is fetched. The id is written back to
        // the record, so after the call the caller can see which id the insert will use.
        record.UserGroupLinkId = (record.UserGroupLinkId != 0) ? record.UserGroupLinkId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.UserGroupLinkId, S.Parameter(record.UserGroupLinkId));
        ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
        ins.FieldValuePairs.Add(ti.UserGroupId, S.Parameter(record.UserGroupId));
        ins.FieldValuePairs.Add(ti.Remark, S.Parameter(record.Remark));
        ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
        ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UserGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetUserGroupLinkTableInfo();

        // The records are enumerated twice, once here and once in the loop. The sequence must
        // therefore yield the same objects with the same ids both times, or the reserved count
        // will not match the records that need ids.
        var getIdsFrom = records.Count(r => r.UserGroupLinkId == 0);
        // All missing ids are reserved in one call, and the returned value is treated as the first
        // of a consecutive block. For ids {0, 7, 0} with a returned value of 50, the first record
        // gets 50, the second keeps 7 and the third gets 51. If no id is zero, the sequence is not
        // called.
        var nextId = (getIdsFrom > 0) ? await Sequence.GetNextAsync(ti, getIdsFrom, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Because the method is an iterator, ids are assigned and written back only as the
            // caller pulls each insert.
            record.UserGroupLinkId = (record.UserGroupLinkId != 0) ? record.UserGroupLinkId : nextId++;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.UserGroupLinkId, S.Parameter(record.UserGroupLinkId));
            ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
            ins.FieldValuePairs.Add(ti.UserGroupId, S.Parameter(record.UserGroupId));
            ins.FieldValuePairs.Add(ti.Remark, S.Parameter(record.Remark));
            ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));

            yield return ins;
        }
    }

    /// <summary>
    /// Copies every field unchanged. No id is assigned here, so a zero id stays zero until an
    /// insert is built.
    /// </summary>
    public static UserGroupLinkRecordData ToRecordData(this UserGroupLinkRow row)
    {
        return new UserGroupLinkRecordData()
        {
            UserGroupLinkId = row.UserGroupLinkId,
            AssocId = row.AssocId,
            UserGroupId = row.UserGroupId,
            Remark = row.Remark,
            ValidFrom = row.ValidFrom,
            ValidTo = row.ValidTo,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            EncryptedCheck = row.EncryptedCheck,
        };
    }
}

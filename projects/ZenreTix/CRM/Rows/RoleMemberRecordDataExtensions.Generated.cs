/*
 * Maps role-member data between database reads, the RoleMemberRecordData object and Insert
 * statements. On the read side, FromSelectAsync streams every record of a select over all columns,
 * and FromRecord turns each record into a data object. On the write side, ToInsertAsync and
 * ToInsertsAsync treat a RoleMemberId of 0 as "not yet assigned". They take ids from the table's
 * sequence, write them back onto the records and then build a three-column parameterised Insert.
 * ToRecordData copies an in-memory row into the same data shape.
 */
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SoData;
using ZenreTix.Util;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Serializers;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Search;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Runtime.CompilerServices;

[ExcludeFromCodeCoverage]
public static partial class RoleMemberRecordDataExtensions
{
    /// <summary>
    /// The Zomp generator attribute produces a synchronous twin of this method from the same body.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<RoleMemberRecordData> FromSelectAsync(this TargetedSelect<RoleMemberTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Selecting select.Table.All ensures every column that FromRecord indexes is present in
        // the reader.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static RoleMemberRecordData FromRecord(this TargetedDataRecord<RoleMemberTableInfo> record)
    {
        var TI = record.Table;
        return new RoleMemberRecordData()
        {
            RoleMemberId = (int)record.Reader[TI.RoleMemberId]
            , Role = (int)record.Reader[TI.Role]
            , Ejuser = (int)record.Reader[TI.Ejuser]
        };
    }

    public static async Task<Insert> ToInsertAsync(this RoleMemberRecordData record,
        CancellationToken cancellationToken = default)
    {
        var TI = TablesInfo.GetRoleMemberTableInfo();
        var ins = S.NewInsert();
        // The id is stored back on the record, so after the call the caller holds the key that the
        // Insert will write.
        record.RoleMemberId = record.RoleMemberId != 0 ? record.RoleMemberId : await ZenreTix.Data.Sequence.GetNextAsync(TI, cancellationToken);
        ins.FieldValuePairs.Add(TI.RoleMemberId, S.Parameter(record.RoleMemberId));
        ins.FieldValuePairs.Add(TI.Role, S.Parameter(record.Role));
        ins.FieldValuePairs.Add(TI.Ejuser, S.Parameter(record.Ejuser));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RoleMemberRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var TI = TablesInfo.GetRoleMemberTableInfo();

        // The records are enumerated twice, once here and once in the foreach, so the sequence
        // must yield the same items both times or the reserved block will not match the records
        // that need ids.
        var newCount = records.Count(r => r.RoleMemberId == 0);
        // One sequence call reserves newCount consecutive ids. For example, ids 0, 7, 0 give
        // newCount 2; if the sequence returns 40, the records become 40, 7, 41. When nothing is
        // new, the sequence is not touched and startIndex is never used.
        var startIndex = newCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(TI, newCount, cancellationToken) : 0;
        foreach (var record in records)
        {
            record.RoleMemberId = record.RoleMemberId != 0 ? record.RoleMemberId : startIndex++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(TI.RoleMemberId, S.Parameter(record.RoleMemberId));
            ins.FieldValuePairs.Add(TI.Role, S.Parameter(record.Role));
            ins.FieldValuePairs.Add(TI.Ejuser, S.Parameter(record.Ejuser));
            // Inserts are yielded lazily, so later records receive their ids only as the caller
            // iterates.
            yield return ins;
        }
    }

    public static RoleMemberRecordData ToRecordData(this RoleMemberRow row)
    {
        return new RoleMemberRecordData()
        {
            RoleMemberId = row.RoleMemberId
            , Role = row.Role
            , Ejuser = row.Ejuser
        };
    }
}

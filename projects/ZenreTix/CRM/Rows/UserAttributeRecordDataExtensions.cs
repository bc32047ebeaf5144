/*
 * Maps between the user-attribute table and UserAttributeRecordData. FromSelectAsync and
 * FromSelect select every column and turn each record into a data object through FromRecord, and
 * ToRecordData copies the same four values from a UserAttributeRow. ToInsertAsync and
 * ToInsertsAsync build parameterised Insert statements for one record or for many. An id of 0
 * marks a record as new: such a record gets its id from Sequence, and the id is written back into
 * the caller's object.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;
using ZenreTix.Util.Collections;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class UserAttributeRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<UserAttributeRecordData> FromSelectAsync(this TargetedSelect<UserAttributeTableInfo> select, CancellationToken cancellationToken = default)
    {
        // All columns are requested because FromRecord reads every one of the four columns by its
        // table column.
        var selectargs = select.Table.All;
        return select.RecordsAsync(cancellationToken, selectargs).Select(record => FromRecord(record));
    }

    /// <summary>
    /// The direct casts need each column value to already be of that CLR type.
    /// </summary>
    public static UserAttributeRecordData FromRecord(this TargetedDataRecord<UserAttributeTableInfo> record)
    {
        var ti = record.Table;
        return new UserAttributeRecordData
        {
            UserAttributeId = (int)record.Reader[ti.UserAttributeId],
            UserId = (int)record.Reader[ti.UserId],
            AttKey = (string)record.Reader[ti.AttKey],
            AttValue = (string)record.Reader[ti.AttValue],
        };
    }

    public static async Task<Insert> ToInsertAsync(this UserAttributeRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUserAttributeTableInfo();
        var ins = S.NewInsert();
        // A nonzero id is kept as is. Otherwise the next sequence value is fetched and stored on
        // the record, so the caller can read the new id after the call.
        record.UserAttributeId = record.UserAttributeId != 0 ? record.UserAttributeId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.UserAttributeId, S.Parameter(record.UserAttributeId));
        ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
        ins.FieldValuePairs.Add(ti.AttKey, S.Parameter(record.AttKey));
        ins.FieldValuePairs.Add(ti.AttValue, S.Parameter(record.AttValue));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UserAttributeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUserAttributeTableInfo();
        // Counts the new records so that one sequence call reserves a block of ids. For example,
        // if 3 of 5 records have id 0 and GetNextAsync returns 100, those three get 100, 101 and
        // 102 in enumeration order.
        var newCount = records.Count(r => r.UserAttributeId == 0);
        var nextIds = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
        foreach (var record in records)
        {
            // The postfix increment hands out the current value, then moves on to the next
            // reserved id.
            record.UserAttributeId = record.UserAttributeId != 0 ? record.UserAttributeId : nextIds++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.UserAttributeId, S.Parameter(record.UserAttributeId));
            ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.AttKey, S.Parameter(record.AttKey));
            ins.FieldValuePairs.Add(ti.AttValue, S.Parameter(record.AttValue));
            // Each insert is produced lazily, so ids are assigned only as the consumer iterates.
            yield return ins;
        }
    }

    public static UserAttributeRecordData ToRecordData(this UserAttributeRow row)
    {
        return new UserAttributeRecordData
        {
            UserAttributeId = row.UserAttributeId,
            UserId = row.UserId,
            AttKey = row.AttKey,
            AttValue = row.AttValue,
        };
    }

    public static IEnumerable<UserAttributeRecordData> FromSelect(this TargetedSelect<UserAttributeTableInfo> select)
    {
        var selectargs = select.Table.All;
        return select.Records(selectargs).Select(record => FromRecord(record));
    }
}

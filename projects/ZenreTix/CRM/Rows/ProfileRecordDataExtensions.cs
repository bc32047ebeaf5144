/*
 * Maps profile data between query results, ProfileRecordData objects, ProfileRow objects and
 * insert statements. Reads go through FromSelect or FromSelectAsync, which run a select over every
 * profile column and turn each returned record into a ProfileRecordData through FromRecord. Writes
 * go the other way: ToInsertAsync builds one parameterised insert, and ToInsertsAsync builds a
 * stream of inserts. Both insert builders give a record a new key from the table's sequence when
 * its ProfileId is zero, and they write that key back onto the record.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class ProfileRecordDataExtensions
{
    /// <summary>
    ///     Executes the TargetedSelect and creates a new ProfileRecordData for each item in the RecordSet
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ProfileRecordData> FromSelectAsync(this TargetedSelect<ProfileTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All asks for every column, so FromRecord can read each column it
        // maps.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    ///     Creates a new ProfileRecordData for the TargetedDataRecord
    /// </summary>
    public static ProfileRecordData FromRecord(this TargetedDataRecord<ProfileTableInfo> record)
    {
        // Each column is read through a direct cast, so the stored value must already be an int or
        // a string of that type.
        var ti = record.Table;
        return new ProfileRecordData
        {
            ProfileId = (int)record.Reader[ti.ProfileId],
            Name = (string)record.Reader[ti.Name],
            UserId = (int)record.Reader[ti.UserId],
            ListTicketHeader = (string)record.Reader[ti.ListTicketHeader],
            ListTicketsHeader = (string)record.Reader[ti.ListTicketsHeader],
            ListCustomersHeader = (string)record.Reader[ti.ListCustomersHeader],
            ListCompaniesHeader = (string)record.Reader[ti.ListCompaniesHeader],
            ListTicketsHeader2 = (string)record.Reader[ti.ListTicketsHeader2],
            ListCustomersHeader2 = (string)record.Reader[ti.ListCustomersHeader2],
            ListCompaniesHeader2 = (string)record.Reader[ti.ListCompaniesHeader2]
        };
    }

    /// <summary>
    ///     Creates a new insert statement from the contents of the ProfileRecordData
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this ProfileRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetProfileTableInfo();
        var ins = S.NewInsert();

        // A nonzero ProfileId is kept as it is. A zero ProfileId counts as "no key yet" and is
        // replaced by the next sequence value. The key is stored on the record, so the caller can
        // see which key the insert used.
        record.ProfileId = record.ProfileId != 0
            ? record.ProfileId
            : await Sequence.GetNextAsync(ti, cancellationToken);
        // Every column is sent as a parameter and not as literal text, and ProfileId is always
        // added first.
        ins.FieldValuePairs.Add(ti.ProfileId, S.Parameter(record.ProfileId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
        ins.FieldValuePairs.Add(ti.ListTicketHeader, S.Parameter(record.ListTicketHeader));
        ins.FieldValuePairs.Add(ti.ListTicketsHeader, S.Parameter(record.ListTicketsHeader));
        ins.FieldValuePairs.Add(ti.ListCustomersHeader, S.Parameter(record.ListCustomersHeader));
        ins.FieldValuePairs.Add(ti.ListCompaniesHeader, S.Parameter(record.ListCompaniesHeader));
        ins.FieldValuePairs.Add(ti.ListTicketsHeader2, S.Parameter(record.ListTicketsHeader2));
        ins.FieldValuePairs.Add(ti.ListCustomersHeader2, S.Parameter(record.ListCustomersHeader2));
        ins.FieldValuePairs.Add(ti.ListCompaniesHeader2, S.Parameter(record.ListCompaniesHeader2));
        return ins;
    }

    /// <summary>
    ///     Creates a new insert statements for all <see cref="ProfileRecordData" /> items.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProfileRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetProfileTableInfo();

        // Precalculate how many keys are needed and request them in a batch.
        var keyCount = records.Count(record => record.ProfileId == 0);
        // When no record needs a key, the sequence is not called, and the starting value of 0 is
        // never used. Otherwise the loop treats the returned value as the first of keyCount
        // consecutive keys.
        var nextId = keyCount > 0 ? await Sequence.GetNextAsync(ti, keyCount, cancellationToken) : 0;

        // records is enumerated a second time here, after Count, so both passes must see the same
        // records in the same order. For example, take ProfileIds 0, 7, 0 with a returned value N.
        // Then keyCount is 2, the first record gets N, the second keeps 7, and the third gets N+1.
        foreach (var record in records)
        {
            record.ProfileId = record.ProfileId != 0 ? record.ProfileId : nextId++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ProfileId, S.Parameter(record.ProfileId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.ListTicketHeader, S.Parameter(record.ListTicketHeader));
            ins.FieldValuePairs.Add(ti.ListTicketsHeader, S.Parameter(record.ListTicketsHeader));
            ins.FieldValuePairs.Add(ti.ListCustomersHeader, S.Parameter(record.ListCustomersHeader));
            ins.FieldValuePairs.Add(ti.ListCompaniesHeader, S.Parameter(record.ListCompaniesHeader));
            ins.FieldValuePairs.Add(ti.ListTicketsHeader2, S.Parameter(record.ListTicketsHeader2));
            ins.FieldValuePairs.Add(ti.ListCustomersHeader2, S.Parameter(record.ListCustomersHeader2));
            ins.FieldValuePairs.Add(ti.ListCompaniesHeader2, S.Parameter(record.ListCompaniesHeader2));
            // Inserts are produced lazily, so a record only gets its key once the consumer reaches
            // it.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies each field from the row into a new ProfileRecordData. Unlike the insert builders, it
    /// does not assign a key, so a ProfileId of zero stays zero.
    /// </summary>
    public static ProfileRecordData ToRecordData(this ProfileRow row)
    {
        return new ProfileRecordData
        {
            ProfileId = row.ProfileId,
            Name = row.Name,
            UserId = row.UserId,
            ListTicketHeader = row.ListTicketHeader,
            ListTicketsHeader = row.ListTicketsHeader,
            ListCustomersHeader = row.ListCustomersHeader,
            ListCompaniesHeader = row.ListCompaniesHeader,
            ListTicketsHeader2 = row.ListTicketsHeader2,
            ListCustomersHeader2 = row.ListCustomersHeader2,
            ListCompaniesHeader2 = row.ListCompaniesHeader2
        };
    }

    /// <summary>
    ///     Executes the TargetedSelect and creates a new ProfileRecordData for each item in the recordSet
    /// </summary>
    public static IEnumerable<ProfileRecordData> FromSelect(this TargetedSelect<ProfileTableInfo> select)
    {
        // Synchronous form of FromSelectAsync. It uses the same full column list and the same
        // mapping through FromRecord.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}

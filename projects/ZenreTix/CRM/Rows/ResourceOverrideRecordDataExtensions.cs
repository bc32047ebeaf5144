/*
 * Maps ResourceOverride data between database reader records, row objects and SQL Insert
 * statements. FromSelectAsync streams a select's records through FromRecord, which reads every
 * column of the table by the table info's fields. ToInsertAsync and ToInsertsAsync build one
 * Insert per record, one field/value pair per column. Before building, they take ids from Sequence
 * for records whose id is 0 and write those ids back into the caller's records. ToRecordData
 * copies a row object into the same record type.
 */
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;

/// <summary>
/// Provides extension methods for the <see cref="ResourceOverrideRecordData"/> record.
/// Provides the code to easily convert the record to an <see cref="Insert"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class ResourceOverrideRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ResourceOverrideRecordData> FromSelectAsync(this TargetedSelect<ResourceOverrideTableInfo> select, CancellationToken cancellationToken = default)
    {
        // All columns are requested so that FromRecord can read each of them, and the Select maps
        // records one at a time as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }
    public static ResourceOverrideRecordData FromRecord(this TargetedDataRecord<ResourceOverrideTableInfo> record)
    {
        var ti = record.Table;
        // Each column goes through a direct cast, so the reader must hand back exactly these boxed
        // types (int, short, DateTime, string). A short column arriving as int would throw here
        // rather than convert.
        return new ResourceOverrideRecordData
        {
            ResourceOverrideId = (int)record.Reader[ti.ResourceOverrideId],
            ResourceName = (string?)record.Reader[ti.ResourceName],
            Culture = (string?)record.Reader[ti.Culture],
            ResourceValue = (string?)record.Reader[ti.ResourceValue],
            IsActive = (short) record.Reader[ti.IsActive],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short) record.Reader[ti.UpdatedCount],
        };
    }

    public static async Task<Insert> ToInsertAsync(this ResourceOverrideRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetResourceOverrideTableInfo();
        var ins = S.NewInsert();

        // An id of 0 means not yet assigned. The sequence value is stored back on the record, so
        // after this call the caller's record carries the same id as the insert.
        if (record.ResourceOverrideId == 0) record.ResourceOverrideId = await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.ResourceOverrideId, S.Parameter(record.ResourceOverrideId));

        ins.FieldValuePairs.Add(ti.ResourceName, S.Parameter(record.ResourceName));
        ins.FieldValuePairs.Add(ti.Culture, S.Parameter(record.Culture));
        ins.FieldValuePairs.Add(ti.ResourceValue, S.Parameter(record.ResourceValue));
        ins.FieldValuePairs.Add(ti.IsActive, S.Parameter(record.IsActive, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ResourceOverrideRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetResourceOverrideTableInfo();

        // Ids are reserved in one sequence call for all unassigned records. The code treats the
        // returned value as the first of a consecutive block. Example: ids 0, 7, 0 give a count of
        // 2, and with a returned start of 40 the records get 40, 7, 41. The records sequence is
        // enumerated twice, here and in the loop, so it must yield the same records both times.
        var missingIdCount = records.Count(r => r.ResourceOverrideId == 0);
        // When every record already has an id, no sequence call is made and the 0 is never used.
        var nextId = missingIdCount > 0
            ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken)
            : 0;

        // The iterator is lazy, so the ids are reserved and assigned only when the caller starts
        // consuming the inserts.
        foreach (var record in records)
        {
            if (record.ResourceOverrideId == 0) record.ResourceOverrideId = nextId++;

            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.ResourceOverrideId, S.Parameter(record.ResourceOverrideId));

            ins.FieldValuePairs.Add(ti.ResourceName, S.Parameter(record.ResourceName));
            ins.FieldValuePairs.Add(ti.Culture, S.Parameter(record.Culture));
            ins.FieldValuePairs.Add(ti.ResourceValue, S.Parameter(record.ResourceValue));
            ins.FieldValuePairs.Add(ti.IsActive, S.Parameter(record.IsActive, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            yield return ins;
        }
    }

    /// <summary>
    /// This is a plain field copy; unlike the insert methods, it does not assign an id when
    /// ResourceOverrideId is 0.
    /// </summary>
    public static ResourceOverrideRecordData ToRecordData(this ResourceOverrideRow row)
    {
        return new ResourceOverrideRecordData
        {
            ResourceOverrideId = row.ResourceOverrideId,
            ResourceName = row.ResourceName,
            Culture = row.Culture,
            ResourceValue = row.ResourceValue,
            IsActive = row.IsActive,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}

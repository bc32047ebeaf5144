using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

#region ImportDefaultRow methods
/// <summary>
/// Mapping helpers between import-default table records, ImportDefaultRecordData and
/// ImportDefaultRow. Every field list here must name the same twelve columns, so a new column has
/// to be added to each method.
/// </summary>
[ExcludeFromCodeCoverage]
public static class ImportDefaultRecordDataExtensions
{
    /// <summary>
    /// Gets all the <see cref="ImportDefaultRecordData"/> items of from <paramref name="select"/> as an <see cref="IAsyncEnumerable{T}"/>.
    /// </summary>
    /// <param name="select">Select to use.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The resulting <see cref="IAsyncEnumerable{T}"/>.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ImportDefaultRecordData> FromSelectAsync(
        this TargetedSelect<ImportDefaultTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // The select is narrowed to every column of the table before reading, because FromRecord
        // reads all twelve and would fail on a narrower column set.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Converts a <see cref="TargetedDataRecord{TTableInfo}"/> to a <see cref="ImportDefaultRecordData"/>.
    /// </summary>
    /// <param name="record">The <see cref="TargetedDataRecord{TTableInfo}"/>.</param>
    /// <returns>Resulting <see cref="ImportDefaultRecordData"/>.</returns>
    public static ImportDefaultRecordData FromRecord(this TargetedDataRecord<ImportDefaultTableInfo> record)
    {
        // Each property is read through the table info's column objects rather than by position,
        // so the order of the columns in the select does not matter.
        var tableInfo = record.Table;
        return new ImportDefaultRecordData
        {
            ImportDefaultId = (int)record.Reader[tableInfo.ImportDefaultId],
            ImportObjectId = (int)record.Reader[tableInfo.ImportObjectId],
            DbFieldId = (int)record.Reader[tableInfo.DbFieldId],
            IntValue = (uint)record.Reader[tableInfo.IntValue],
            StrValue = (string)record.Reader[tableInfo.StrValue],
            IsSearchField = (short)record.Reader[tableInfo.IsSearchField],
            Registered = (System.DateTime)record.Reader[tableInfo.Registered],
            RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[tableInfo.Updated],
            UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
            IsBuiltin = (short)record.Reader[tableInfo.IsBuiltin],
        };
    }

    /// <summary>
    /// Converts a <see cref="ImportDefaultRecordData"/> to an <see cref="Insert"/>.
    /// <para>
    /// Note! This method creates an asynchronous database call to get a
    /// value into the new ImportDefaultId value.
    /// </para>
    /// </summary>
    /// <param name="record">The <see cref="ImportDefaultRecordData"/> record.</param>
    /// <returns>Resulting <see cref="Insert"/>.</returns>
    /// <param name="cancellationToken">A cancellation token.</param>
    public static async Task<Insert> ToInsertAsync(this ImportDefaultRecordData record, CancellationToken cancellationToken = default)
    {
        // Zero in ImportDefaultId means the record has no key yet. Any other value is inserted as
        // given.
        var tableInfo = TablesInfo.GetImportDefaultTableInfo();
        var insert = S.NewInsert();

        // The reserved key is written back into the record so that the caller sees the id the row
        // will get. This costs one sequence round trip per record, so use ToInsertsAsync for
        // batches.
        record.ImportDefaultId = record.ImportDefaultId != 0 ? record.ImportDefaultId : await Sequence.GetNextAsync(tableInfo, cancellationToken);
        insert.FieldValuePairs.Add(tableInfo.ImportDefaultId, S.Parameter(record.ImportDefaultId));

        insert.FieldValuePairs.Add(tableInfo.ImportObjectId, S.Parameter(record.ImportObjectId));

        insert.FieldValuePairs.Add(tableInfo.DbFieldId, S.Parameter(record.DbFieldId));

        insert.FieldValuePairs.Add(tableInfo.IntValue, S.Parameter(record.IntValue));

        insert.FieldValuePairs.Add(tableInfo.StrValue, S.Parameter(record.StrValue));

        // The extra true argument is passed only for the flag and counter columns (IsSearchField,
        // UpdatedCount, IsBuiltin). The same pairing is kept in ToInsertsAsync.
        insert.FieldValuePairs.Add(tableInfo.IsSearchField, S.Parameter(record.IsSearchField, true));

        insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));

        insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

        insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));

        insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));

        insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        insert.FieldValuePairs.Add(tableInfo.IsBuiltin, S.Parameter(record.IsBuiltin, true));


        return insert;
    }

    /// <summary>
    /// Converts a <see cref="IEnumerable{ImportDefaultRecordData}"/> to an <see cref="IAsyncEnumerable{Insert}"/>.
    /// </summary>
    /// <param name="records">Records to use.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>An <see cref="IAsyncEnumerable{Insert}"/> that can be enumerated asynchronously.</returns>
    /// <remarks>
    /// This function first reserves primary keys for any records that don't have an existing primary key.
    /// </remarks>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ImportDefaultRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Reserves all missing keys with a single sequence call and hands them out in order. For
        // example, with three records of ids 0, 42 and 0 and a sequence returning 100, the records
        // get 100, 42 and 101.
        var tableInfo = TablesInfo.GetImportDefaultTableInfo();
        // The records are enumerated twice, once here and once in the loop. A lazy sequence that
        // yields different items the second time would leave keys unreserved or unused.
        var autoIncrementIds = records.Count(r => r.ImportDefaultId == 0);
        // When every record already has a key, no sequence call is made at all.
        var nextId = autoIncrementIds > 0 ? await Sequence.GetNextAsync(tableInfo, autoIncrementIds, cancellationToken) : 0;
        foreach (var record in records)
        {
            // The keys are assigned lazily as the caller enumerates. Records the caller never
            // reaches keep id 0, and the ids reserved for them are not used.
            record.ImportDefaultId = record.ImportDefaultId != 0 ? record.ImportDefaultId : nextId++;
            var insert = S.NewInsert();
            insert.FieldValuePairs.Add(tableInfo.ImportDefaultId, S.Parameter(record.ImportDefaultId));
            insert.FieldValuePairs.Add(tableInfo.ImportObjectId, S.Parameter(record.ImportObjectId));
            insert.FieldValuePairs.Add(tableInfo.DbFieldId, S.Parameter(record.DbFieldId));
            insert.FieldValuePairs.Add(tableInfo.IntValue, S.Parameter(record.IntValue));
            insert.FieldValuePairs.Add(tableInfo.StrValue, S.Parameter(record.StrValue));
            insert.FieldValuePairs.Add(tableInfo.IsSearchField, S.Parameter(record.IsSearchField, true));
            insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            insert.FieldValuePairs.Add(tableInfo.IsBuiltin, S.Parameter(record.IsBuiltin, true));

            yield return insert;
        }
    }

    /// <summary>
    /// Converts a <see cref="ImportDefaultRow"/> to an <see cref="ImportDefaultRecordData"/>.
    /// <para>
    /// Note! All <see cref="ImportDefaultRow.Sentries"/> are ignored.
    /// </para>
    /// </summary>
    /// <param name="row">The <see cref="ImportDefaultRow"/>.</param>
    /// <returns>Resulting <see cref="ImportDefaultRecordData"/>.</returns>
    public static ImportDefaultRecordData ToRecordData(this ImportDefaultRow row)
    {
        // The sentries are not carried over, so the result holds only column values.
        return new ImportDefaultRecordData
        {
            ImportDefaultId = row.ImportDefaultId,
            ImportObjectId = row.ImportObjectId,
            DbFieldId = row.DbFieldId,
            IntValue = row.IntValue,
            StrValue = row.StrValue,
            IsSearchField = row.IsSearchField,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            IsBuiltin = row.IsBuiltin,
        };
    }

    /// <summary>
    /// Gets all the <see cref="ImportDefaultRecordData"/> items of from <paramref name="select"/> as an <see cref="IEnumerable{T}"/>.
    /// </summary>
    /// <param name="select">Select to use.</param>
    /// <returns>The resulting <see cref="IEnumerable{T}"/>.</returns>
    public static IEnumerable<ImportDefaultRecordData> FromSelect(this TargetedSelect<ImportDefaultTableInfo> select)
    {
        // This is the synchronous counterpart of FromSelectAsync, with the same all-column
        // requirement.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
#endregion

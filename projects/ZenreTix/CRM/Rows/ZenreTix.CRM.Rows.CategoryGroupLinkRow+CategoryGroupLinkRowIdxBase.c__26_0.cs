/*
 * Extension methods that move category-to-group link data between database reads, in-memory record
 * data, row objects and insert statements. Reads stream from a targeted select that asks for every
 * column, and each record is mapped through FromRecord. Writes go the other way: ToInsertAsync and
 * ToInsertsAsync first fill in any missing id from the table's sequence and store it back into the
 * record. They then build one parameterised insert per record. ToRecordData copies a row object
 * into the same record shape.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;


namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class CategoryGroupLinkRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<CategoryGroupLinkRecordData> FromSelectAsync(this TargetedSelect<CategoryGroupLinkTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All requests every column, which FromRecord needs because it reads
        // all eight of them from each record.
        await foreach (TargetedDataRecord<CategoryGroupLinkTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }

    public static CategoryGroupLinkRecordData FromRecord(this TargetedDataRecord<CategoryGroupLinkTableInfo> record)
    {
        CategoryGroupLinkTableInfo tableInfo = record.Table;
        // All fields are value types, so the new object holds its own copies and stays valid after
        // the reader moves to the next record.
        return new CategoryGroupLinkRecordData
        {
            CategorygrouplinkId = (int)record.Reader[tableInfo.CategorygrouplinkId],
            CategoryId = (int)record.Reader[tableInfo.CategoryId],
            GroupId = (int)record.Reader[tableInfo.GroupId],
            Registered = (DateTime)record.Reader[tableInfo.Registered],
            RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[tableInfo.Updated],
            UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(this CategoryGroupLinkRecordData record, System.Threading.CancellationToken cancellationToken = default)
    {
        CategoryGroupLinkTableInfo tableInfo = TablesInfo.GetCategoryGroupLinkTableInfo();
        Insert insert = S.NewInsert();
        // An id of 0 means not yet assigned, so one value is drawn from the table's sequence. It
        // is written back onto the record, so the caller sees the id that the insert will use; a
        // nonzero id is kept as it is.
        record.CategorygrouplinkId = record.CategorygrouplinkId != 0
            ? record.CategorygrouplinkId
            : await Sequence.GetNextAsync(tableInfo, cancellationToken);

        // Every column, the id included, is bound through S.Parameter rather than placed directly
        // in the statement.
        insert.FieldValuePairs.Add(tableInfo.CategorygrouplinkId, S.Parameter(record.CategorygrouplinkId));
        insert.FieldValuePairs.Add(tableInfo.CategoryId, S.Parameter(record.CategoryId));
        insert.FieldValuePairs.Add(tableInfo.GroupId, S.Parameter(record.GroupId));
        insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return insert;
    }

    /// <summary>
    /// The method runs lazily: nothing happens, not even the sequence call, until the caller starts
    /// enumerating. Each record's id is written back as its insert is yielded.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CategoryGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
    {
        CategoryGroupLinkTableInfo tableInfo = TablesInfo.GetCategoryGroupLinkTableInfo();
        // Ids for all records that lack one are reserved in a single sequence call. Because
        // records is enumerated here and again in the loop, it must yield the same record objects
        // both times, or the count and the assignments will not match.
        int categorygrouplinkIdToAssignCount = records.Count(r => r.CategorygrouplinkId == 0);
        // The returned value is used as the first id of a consecutive block. Example: ids 0, 17, 0
        // give a count of 2; if the sequence returns 500, the first record gets 500, the second
        // keeps 17 and the third gets 501. When no id is zero, the sequence is not called.
        int nextCategorygrouplinkId = categorygrouplinkIdToAssignCount > 0
            ? await Sequence.GetNextAsync(tableInfo, categorygrouplinkIdToAssignCount, cancellationToken)
            : 0;
        foreach (var record in records)
        {
            record.CategorygrouplinkId = record.CategorygrouplinkId == 0
                ? nextCategorygrouplinkId++
                : record.CategorygrouplinkId;

            Insert insert = S.NewInsert();

            insert.FieldValuePairs.Add(tableInfo.CategorygrouplinkId, S.Parameter(record.CategorygrouplinkId));
            insert.FieldValuePairs.Add(tableInfo.CategoryId, S.Parameter(record.CategoryId));
            insert.FieldValuePairs.Add(tableInfo.GroupId, S.Parameter(record.GroupId));
            insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return insert;
        }
    }

    /// <summary>
    /// Copies all eight values from the row into a new record, so later changes to either object do
    /// not reach the other.
    /// </summary>
    public static CategoryGroupLinkRecordData ToRecordData(this CategoryGroupLinkRow row)
    {
        return new CategoryGroupLinkRecordData
        {
            CategorygrouplinkId = row.CategorygrouplinkId,
            CategoryId = row.CategoryId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
}

/*
 * Moves Tags data between TagsRecordData records, database reads and TagsRow objects, and turns
 * records into Insert statements. FromSelectAsync runs a select over all columns of the table and
 * converts each record it yields with FromRecord; the attribute asks the generator to produce a
 * synchronous version as well. ToInsertAsync and ToInsertsAsync take a fresh TagsId from the
 * table's sequence for any record whose TagsId is 0. They write that id back into the record, so
 * the caller can see the assigned key after the statements are built.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Extension methods for the <see cref="TagsRecordData" /> record.
///
/// <para>
/// This extension class provides functionality to convert between
/// <see cref="TagsRecordData" /> records and ZenreTix database rows.
/// </para>
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class TagsRecordDataExtensions
{
    /// <summary>
    /// Asynchronous method to execute a query and convert the results to a record.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TagsRecordData> FromSelectAsync(this TargetedSelect<ZenreTix.CRM.Data.TagsTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
    {
        // Asks for every column (select.Table.All), because FromRecord reads each of them from the
        // reader.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Conversion from a database record to a <see cref="TagsRecordData" /> record.
    /// </summary>
    public static TagsRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.TagsTableInfo> record)
    {
        // Each value is cast directly to its property's type, so a column that comes back as
        // another type or as a database null makes the cast throw.
        ZenreTix.CRM.Data.TagsTableInfo tableInfo = record.Table;
        return new TagsRecordData
        {
            TagsId = (int)record.Reader[tableInfo.TagsId],
            Name = (string)record.Reader[tableInfo.Name],
            Rank = (short)record.Reader[tableInfo.Rank],
            Tooltip = (string)record.Reader[tableInfo.Tooltip],
            Deleted = (short)record.Reader[tableInfo.Deleted],
            Registered = (System.DateTime)record.Reader[tableInfo.Registered],
            RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[tableInfo.Updated],
            UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount]
        };
    }

    /// <summary>
    /// Convert the <see cref="TagsRecordData" /> record to an <see cref="Insert" /> statement.
    /// </summary>
    public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this TagsRecordData record, System.Threading.CancellationToken cancellationToken = default)
    {
        ZenreTix.CRM.Data.TagsTableInfo ti = ZenreTix.Data.TablesInfo.GetTagsTableInfo();
        Insert ins = S.NewInsert();

        // A TagsId of 0 means "no id yet": a new one is taken from the sequence and stored back
        // into the record. Any other value is kept as given.
        record.TagsId = record.TagsId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.TagsId;

        ins.FieldValuePairs.Add(ti.TagsId, S.Parameter(record.TagsId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Create a batch of Insert statements to insert multiple TagsRecordData rows
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<TagsRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
    {
        ZenreTix.CRM.Data.TagsTableInfo ti = TablesInfo.GetTagsTableInfo();

        /* Specific to this class start */
        int startSequence = records.Count(r => r.TagsId == 0);
        int nextId;
        // Counts the records with a zero id and reserves that many values in one sequence call.
        // The loop treats the returned value as the first of a consecutive block: ids 0, 5, 0 with
        // a result of 100 become 100, 5, 101.
        if (startSequence > 0)
        {
            nextId = await ZenreTix.Data.Sequence.GetNextAsync(ti, startSequence, cancellationToken);
        }
        else
        {
            // When no record needs an id, nextId is never read.
            nextId = 0;
        }
        /* Specific to this class end */

        /* Generic for all classes start */
        foreach (TagsRecordData record in records)
        {
            record.TagsId = record.TagsId == 0 ? nextId++ : record.TagsId;
            Insert insert = S.NewInsert();
            insert.FieldValuePairs.Add(ti.TagsId, S.Parameter(record.TagsId));
            insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            insert.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            insert.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Statements are produced one at a time, and each record's TagsId is updated only when
            // its statement is reached. A consumer that stops early leaves the remaining zero ids
            // in place.
            yield return insert;
        }
        /* Generic for all classes end */
    }

    /// <summary>
    /// Conversion from a <see cref="TagsRow" /> to a <see cref="TagsRecordData" /> record.
    /// </summary>
    public static TagsRecordData ToRecordData(this TagsRow row)
    {
        // Copies the ten Tags columns field by field, with no database access.
        return new TagsRecordData
        {
            TagsId = row.TagsId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
}

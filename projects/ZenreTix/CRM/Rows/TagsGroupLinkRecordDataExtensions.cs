namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using DSL;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics.CodeCoverage;

using Zomp.SyncMethodGenerator;

/// <summary>
/// Extension methods for <see cref="TagsGroupLinkRecordData"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class TagsGroupLinkRecordDataExtensions
{
    /// <summary>
    /// Converts a TagsGroupLinkTableInfo select to instances of <see cref="TagsGroupLinkRecordData"/>.
    /// </summary>
    /// <param name="select">Selects columns from the underlying table.</param>
    /// <param name = "cancellationToken" />
    /// <returns>Instances of <see cref="TagsGroupLinkRecordData"/>.</returns>
    /// <example>
    /// Usage sample for reading instances of <see cref="TagsGroupLinkRecordData"/>
    /// <code>
    /// void ReadsAll(CRMSeSqlTransaction tx)
    /// {
    ///     TagsGroupLinkTableInfo ti = TablesInfo.GetTagsGroupLinkTableInfo(tx);
    /// 
    ///     var select = tx.NewSelect(ti);
    ///     IEnumerable&lt;TagsGroupLinkRecordData&gt; records = select.FromSelect();
    ///     
    ///     foreach (TagsGroupLinkRecordData record in records)
    ///         DoSomething(record.TagsGroupLinkId, ...);
    /// }
    /// </code>
    /// </example>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TagsGroupLinkRecordData> FromSelectAsync(this TargetedSelect<TagsGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Every column of the table is selected so that FromRecord can read each field by its
        // column; the sequence is lazy and nothing is read until it is enumerated.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }
    /// <summary>
    /// Instantiates a new instance of <see cref="TagsGroupLinkRecordData"/> from the underlying <paramref name="record"/>.
    /// </summary>
    /// <param name="record">An underlying <see cref="TargetedDataRecord{TTables}"/>.</param>
    /// <returns>A <see cref="TagsGroupLinkRecordData"/></returns>
    public static TagsGroupLinkRecordData FromRecord(this TargetedDataRecord<TagsGroupLinkTableInfo> record)
    {
        // Each cast is a direct unboxing, so a NULL in the database or a column type other than
        // int, DateTime or short throws InvalidCastException instead of being converted.
        TagsGroupLinkTableInfo ti = record.Table;
        return new TagsGroupLinkRecordData
        {
            TagsGroupLinkId = (int)record.Reader[ti.TagsGroupLinkId],
            TagsId = (int)record.Reader[ti.TagsId],
            GroupId = (int)record.Reader[ti.GroupId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }
    /// <summary>
    /// Converts <paramref name="record"/> to an <see cref="Insert"/> instance.
    /// </summary>
    /// <param name="record">The <see cref="TagsGroupLinkRecordData"/> to convert.</param>
    /// <param name = "cancellationToken" />
    /// <returns>A new, unexecuted <see cref="Insert"/> instance.</returns>
    public static async Task<Insert> ToInsertAsync(this TagsGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
        TagsGroupLinkTableInfo ti = TablesInfo.GetTagsGroupLinkTableInfo();
        Insert ins = S.NewInsert();
        // A nonzero id is kept as given; only a zero id draws a new value from the table's
        // sequence, and that value is written back onto the record so the caller sees the id that
        // was inserted.
        record.TagsGroupLinkId = record.TagsGroupLinkId != 0 ? record.TagsGroupLinkId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.TagsGroupLinkId, S.Parameter(record.TagsGroupLinkId));
        ins.FieldValuePairs.Add(ti.TagsId, S.Parameter(record.TagsId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is the only field passed to S.Parameter with a second argument of true, so
        // it is not built the same way as the other values.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }
    /// <summary>
    /// Converts an enumeration of <see cref="TagsGroupLinkRecordData"/> to an IAsyncEnumerable of <see cref="Insert"/>.
    /// </summary>
    /// <param name="records">An enumeration of <see cref="TagsGroupLinkRecordData"/>.</param>
    /// <param name = "cancellationToken" />
    /// <returns>An IAsyncEnumerable of unexecuted <see cref="Insert"/>.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TagsGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        TagsGroupLinkTableInfo ti = TablesInfo.GetTagsGroupLinkTableInfo();
        // The records are counted before any id is assigned, so the sequence is reserved in a
        // single call for exactly that many ids. If the enumerable yields different items when it
        // is enumerated a second time, the count and the loop will not match.
        var numHaveNoId = records.Count(r => r.TagsGroupLinkId == 0);
        // With no zero ids the sequence is never called, and nextId stays at 0 without being used.
        var nextId = numHaveNoId > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, numHaveNoId, cancellationToken) : 0;
        foreach (TagsGroupLinkRecordData record in records)
        {
            // Zero ids receive consecutive values from the reserved block in enumeration order;
            // for example, if the block starts at 500 and three records lack ids, they get 500,
            // 501 and 502. The record is changed only when its insert is yielded, so records the
            // consumer never reaches keep an id of 0.
            record.TagsGroupLinkId = record.TagsGroupLinkId != 0 ? record.TagsGroupLinkId : nextId++;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.TagsGroupLinkId, S.Parameter(record.TagsGroupLinkId));
            ins.FieldValuePairs.Add(ti.TagsId, S.Parameter(record.TagsId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }
    /// <summary>
    /// Converts <paramref name="row"/> to the correct record.
    /// </summary>
    /// <param name="row">The <see cref="TagsGroupLinkRow"/> to convert.</param>
    /// <returns>A <see cref="TagsGroupLinkRecordData"/>.</returns>
    public static TagsGroupLinkRecordData ToRecordData(this TagsGroupLinkRow row)
    {
        // This is a field-by-field copy, so the record does not stay linked to the row and changes
        // to one do not reach the other.
        return new TagsGroupLinkRecordData
        {
            TagsGroupLinkId = row.TagsGroupLinkId,
            TagsId = row.TagsId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
}

/*
 * Converts quote version attachment data between three forms: database reader records, record-data
 * objects and insert statements, plus a copy from row objects into record-data. FromSelectAsync
 * streams every record of a select through FromRecord. Both insert builders give a record whose
 * key is zero a value from the table's sequence before adding one parameter per column. They write
 * that key back onto the caller's object, so the id can be read after the insert is built. The
 * batch builder asks the sequence once for all records still lacking a key.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

#pragma warning disable 1591

/// <summary>
/// Implements the Extension methods for QuoteVersionAttachmentRecordData
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class QuoteVersionAttachmentRecordDataExtensions
{
    /// <summary>
    /// This method maybe will be moved to a utility class
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<QuoteVersionAttachmentRecordData> FromSelectAsync(this TargetedSelect<QuoteVersionAttachmentTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
    {
        // Asking for all of the table's columns lets FromRecord look up every field in the reader.
        // The query runs only when the returned sequence is enumerated.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each column value is cast directly to the field's exact type (int, short or DateTime), so
    /// the column must supply exactly that type or the cast throws.
    /// </summary>
    public static QuoteVersionAttachmentRecordData FromRecord(this TargetedDataRecord<QuoteVersionAttachmentTableInfo> record)
    {
        var ti = record.Table;
        return new QuoteVersionAttachmentRecordData
        {
            QuoteVersionAttachmentId = (int)record.Reader[ti.QuoteVersionAttachmentId],
            QuoteVersionId = (int)record.Reader[ti.QuoteVersionId],
            DocumentId = (int)record.Reader[ti.DocumentId],
            Included = (short)record.Reader[ti.Included],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(this QuoteVersionAttachmentRecordData record, System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetQuoteVersionAttachmentTableInfo();
        var ins = S.NewInsert();
        // A key of zero means none has been assigned yet, and only then is the sequence called.
        // For example, id 0 becomes the next sequence value, while id 17 stays 17. The assignment
        // changes the caller's object.
        record.QuoteVersionAttachmentId = record.QuoteVersionAttachmentId != 0 ? record.QuoteVersionAttachmentId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.QuoteVersionAttachmentId, S.Parameter(record.QuoteVersionAttachmentId));
        ins.FieldValuePairs.Add(ti.QuoteVersionId, S.Parameter(record.QuoteVersionId));
        ins.FieldValuePairs.Add(ti.DocumentId, S.Parameter(record.DocumentId));
        ins.FieldValuePairs.Add(ti.Included, S.Parameter(record.Included, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteVersionAttachmentRecordData> records, [EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetQuoteVersionAttachmentTableInfo();
        // The records are enumerated twice, here and in the loop below, so the enumerable must
        // give the same items in the same order both times.
        var needsSequenceCount = records.Count(r => r.QuoteVersionAttachmentId == 0);
        // When every record already has a key, the sequence is not called at all and nextSequence
        // is left unused.
        var nextSequence = needsSequenceCount > 0 ? await Sequence.GetNextAsync(ti, needsSequenceCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Missing keys take consecutive values starting at the returned one. For example, with
            // ids 0, 5, 0 and a sequence result of 100, the records end up with ids 100, 5 and
            // 101.
            record.QuoteVersionAttachmentId = record.QuoteVersionAttachmentId != 0 ? record.QuoteVersionAttachmentId : nextSequence++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.QuoteVersionAttachmentId, S.Parameter(record.QuoteVersionAttachmentId));
            ins.FieldValuePairs.Add(ti.QuoteVersionId, S.Parameter(record.QuoteVersionId));
            ins.FieldValuePairs.Add(ti.DocumentId, S.Parameter(record.DocumentId));
            ins.FieldValuePairs.Add(ti.Included, S.Parameter(record.Included, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            // Inserts are produced lazily, so a record's id is written back only once its insert
            // has been pulled from the stream.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies each field as it is. No key is assigned here, so a zero id stays zero until an insert
    /// is built.
    /// </summary>
    public static QuoteVersionAttachmentRecordData ToRecordData(this QuoteVersionAttachmentRow row)
    {
        return new QuoteVersionAttachmentRecordData
        {
            QuoteVersionAttachmentId = row.QuoteVersionAttachmentId,
            QuoteVersionId = row.QuoteVersionId,
            DocumentId = row.DocumentId,
            Included = row.Included,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
}

#pragma warning restore 1591

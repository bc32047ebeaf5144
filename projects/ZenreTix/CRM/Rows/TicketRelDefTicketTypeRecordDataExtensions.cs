namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

// NOTE: We could not use an extension method on IEnumerable<TicketRelDefTicketTypeRecordData> like we have done before, because then the extension method
// resolution would always choose the wrong method. Therefore we need to use an extension method on XyzTable (a table with alias). It would be best if
// we could use a partial class, but that is not officially supported.

/// <summary>
/// Phoenix
///
/// Handling TicketRelDefTicketTypeRecordData collections, e.g. loading TicketRelDefTicketTypeRecordData 'tables' from the database, bulk insert etc.
/// </summary>
[ExcludeFromCodeCoverage]
public static class TicketRelDefTicketTypeRecordDataExtensions
{
    /// <summary>
    /// Map an async data reader to an async sequence of TicketRelDefTicketTypeRecordData
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TicketRelDefTicketTypeRecordData> FromSelectAsync(this TargetedSelect<TicketRelDefTicketTypeTableInfo> select, CancellationToken cancellationToken = default)
    {
        // The whole column set of the table is selected, so FromRecord can read every field by its
        // column without checking whether it is present.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Map the current data record to a TicketRelDefTicketTypeRecordData
    /// </summary>
    public static TicketRelDefTicketTypeRecordData FromRecord(this TargetedDataRecord<TicketRelDefTicketTypeTableInfo> record)
    {
        TicketRelDefTicketTypeTableInfo tbl = record.Table;

        return new TicketRelDefTicketTypeRecordData
        {
            TicketRelDefTicketTypeId = (int)record.Reader[tbl.TicketRelDefTicketTypeId],
            TicketRelationDefId = (int)record.Reader[tbl.TicketRelationDefId],
            SourceTicketTypeId = (int)record.Reader[tbl.SourceTicketTypeId],
            DestinationTicketTypeId = (int)record.Reader[tbl.DestinationTicketTypeId],
        };
    }

    public static async Task<Insert> ToInsertAsync(this TicketRelDefTicketTypeRecordData record, CancellationToken cancellationToken = default)
    {
        TicketRelDefTicketTypeTableInfo ti = TablesInfo.GetTicketRelDefTicketTypeTableInfo();

        Insert ins = S.NewInsert();

        // A key of zero means "not yet assigned", so only then is a fresh value drawn from the
        // sequence. The new key is written back to the record, so a caller can read it after the
        // insert is built.
        record.TicketRelDefTicketTypeId = record.TicketRelDefTicketTypeId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.TicketRelDefTicketTypeId;
        ins.FieldValuePairs.Add(ti.TicketRelDefTicketTypeId, S.Parameter(record.TicketRelDefTicketTypeId));
        ins.FieldValuePairs.Add(ti.TicketRelationDefId, S.Parameter(record.TicketRelationDefId));
        ins.FieldValuePairs.Add(ti.SourceTicketTypeId, S.Parameter(record.SourceTicketTypeId));
        ins.FieldValuePairs.Add(ti.DestinationTicketTypeId, S.Parameter(record.DestinationTicketTypeId));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketRelDefTicketTypeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        TicketRelDefTicketTypeTableInfo ti = TablesInfo.GetTicketRelDefTicketTypeTableInfo();

        // Get a block of primary keys first if we have any records without key values that needs to be
        // inserted
        int index = 0;
        // The records are enumerated twice, once here and once in the loop, so a lazily computed
        // sequence must yield the same items both times or the key block will be too small or too
        // large.
        int numberOfInserts = records.Count(r => r.TicketRelDefTicketTypeId == 0);

        if (numberOfInserts > 0)
        {
            // One call reserves a contiguous block; with 3 unkeyed records and a returned start of
            // 100, they receive 100, 101 and 102 in enumeration order.
            index = await Sequence.GetNextAsync(ti, numberOfInserts, cancellationToken);
        }

        foreach (TicketRelDefTicketTypeRecordData record in records)
        {
            // Records that already carry a key keep it and do not consume a value from the
            // reserved block.
            record.TicketRelDefTicketTypeId = record.TicketRelDefTicketTypeId == 0 ? index++ : record.TicketRelDefTicketTypeId;

            Insert ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.TicketRelDefTicketTypeId, S.Parameter(record.TicketRelDefTicketTypeId));
            ins.FieldValuePairs.Add(ti.TicketRelationDefId, S.Parameter(record.TicketRelationDefId));
            ins.FieldValuePairs.Add(ti.SourceTicketTypeId, S.Parameter(record.SourceTicketTypeId));
            ins.FieldValuePairs.Add(ti.DestinationTicketTypeId, S.Parameter(record.DestinationTicketTypeId));

            // The key of each record is assigned only when its insert is yielded, so records
            // beyond the point where enumeration stops keep a zero key.
            yield return ins;
        }
    }

    /// <summary>
    /// Create a TicketRelDefTicketTypeRecordData from a generated service layer row (rows are used internally in the ISV DLL's)
    /// </summary>
    public static TicketRelDefTicketTypeRecordData ToRecordData(this TicketRelDefTicketTypeRow row)
    {
        TicketRelDefTicketTypeRecordData rd = new TicketRelDefTicketTypeRecordData();
        rd.TicketRelDefTicketTypeId = row.TicketRelDefTicketTypeId;
        rd.TicketRelationDefId = row.TicketRelationDefId;
        rd.SourceTicketTypeId = row.SourceTicketTypeId;
        rd.DestinationTicketTypeId = row.DestinationTicketTypeId;
        return rd;
    }

    /// <summary>
    /// Map an data reader to a sync sequence of TicketRelDefTicketTypeRecordData
    /// </summary>
    public static IEnumerable<TicketRelDefTicketTypeRecordData> FromSelect(this TargetedSelect<TicketRelDefTicketTypeTableInfo> select)
    {
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}

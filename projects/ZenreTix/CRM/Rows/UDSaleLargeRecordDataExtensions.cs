namespace ZenreTix.CRM.Rows;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tables;
using Zomp.SyncMethodGenerator;

/// <summary>
/// Extender methods that map between raw table records and an UDSaleLarge record.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class UDSaleLargeRecordDataExtensions
{
    /// <summary>
    /// Gets records from a SELECT and converts them to an UDSaleLarge records.
    /// </summary>
    /// <returns>
    /// Data in an UDSaleLarge record format.
    /// </returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<UDSaleLargeRecordData> FromSelectAsync(this TargetedSelect<UDSaleLargeTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
    {
        // Every column of the table is selected, so the reader holds each field that FromRecord
        // casts.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Converts (or copies data from) an UDSaleLarge record to a record data format.
    /// </summary>
    /// <returns>
    /// Data in an UDSaleLarge record data format.
    /// </returns>    
    public static UDSaleLargeRecordData FromRecord(this TargetedDataRecord<UDSaleLargeTableInfo> record)
    {
        var ti = record.Table;

        var data = new UDSaleLargeRecordData
        {
            UdsalelargeId = (int)record.Reader[ti.UdsalelargeId],
            String41 = (string)record.Reader[ti.String41],
            String42 = (string)record.Reader[ti.String42],
            String43 = (string)record.Reader[ti.String43],
            String44 = (string)record.Reader[ti.String44],
            String45 = (string)record.Reader[ti.String45],
            String46 = (string)record.Reader[ti.String46],
            String47 = (string)record.Reader[ti.String47],
            String48 = (string)record.Reader[ti.String48],
            String49 = (string)record.Reader[ti.String49]
        };

        return data;
    }

    /// <summary>
    /// Converts record data to an insert statement. 
    /// If the udsalelargeId is specified in the data, it will be used.
    /// If it is not specified, a new id will be generated.
    /// </summary>
    /// <param name="record">The data from which to build the insert statement.</param>
    /// <returns>An insert statement.</returns>
    public static async Task<Insert> ToInsertAsync(this UDSaleLargeRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUDSaleLargeTableInfo();
        var ins = S.NewInsert();
        // Zero means "no id yet"; only then is one id drawn from the sequence. The chosen id is
        // written back into the record before the insert is built.
        record.UdsalelargeId = record.UdsalelargeId != 0 ? record.UdsalelargeId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.UdsalelargeId, S.Parameter(record.UdsalelargeId));
        ins.FieldValuePairs.Add(ti.String41, S.Parameter(record.String41));
        ins.FieldValuePairs.Add(ti.String42, S.Parameter(record.String42));
        ins.FieldValuePairs.Add(ti.String43, S.Parameter(record.String43));
        ins.FieldValuePairs.Add(ti.String44, S.Parameter(record.String44));
        ins.FieldValuePairs.Add(ti.String45, S.Parameter(record.String45));
        ins.FieldValuePairs.Add(ti.String46, S.Parameter(record.String46));
        ins.FieldValuePairs.Add(ti.String47, S.Parameter(record.String47));
        ins.FieldValuePairs.Add(ti.String48, S.Parameter(record.String48));
        ins.FieldValuePairs.Add(ti.String49, S.Parameter(record.String49));
        return ins;
    }

    /// <summary>
    /// Converts many records to insert statements. 
    /// If the udsalelargeId is specified in the data, it will be used.
    /// If it is not specified, a new id will be generated.
    /// All generated sequences will be generated together (which is more efficient)
    /// </summary>
    /// <param name="records">The data from which to build the insert statement.</param>
    /// <returns>An asynchronous enumeration of insert statements.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDSaleLargeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUDSaleLargeTableInfo();

        // Generate new ids for all records that don't have one.
        var recordsWithoutIdCount = records.Count(r => r.UdsalelargeId == 0);

        // Ids are reserved in one sequence call sized to the count of records with id 0, and
        // handed out consecutively from the returned value; for example, 3 records without ids and
        // a return of 500 give 500, 501 and 502. When no record lacks an id, no sequence call is
        // made.
        int id = recordsWithoutIdCount > 0 ? await Sequence.GetNextAsync(ti, recordsWithoutIdCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            // A nonzero id is kept as given, even if it falls inside the reserved block. The
            // record object itself is updated, so callers see the assigned id after the insert is
            // yielded.
            record.UdsalelargeId = record.UdsalelargeId != 0 ? record.UdsalelargeId : id++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.UdsalelargeId, S.Parameter(record.UdsalelargeId));
            ins.FieldValuePairs.Add(ti.String41, S.Parameter(record.String41));
            ins.FieldValuePairs.Add(ti.String42, S.Parameter(record.String42));
            ins.FieldValuePairs.Add(ti.String43, S.Parameter(record.String43));
            ins.FieldValuePairs.Add(ti.String44, S.Parameter(record.String44));
            ins.FieldValuePairs.Add(ti.String45, S.Parameter(record.String45));
            ins.FieldValuePairs.Add(ti.String46, S.Parameter(record.String46));
            ins.FieldValuePairs.Add(ti.String47, S.Parameter(record.String47));
            ins.FieldValuePairs.Add(ti.String48, S.Parameter(record.String48));
            ins.FieldValuePairs.Add(ti.String49, S.Parameter(record.String49));
            // Inserts are produced lazily, so ids are written back to a record only once the
            // consumer has enumerated that far.
            yield return ins;
        }
    }

    /// <summary>
    /// Converts (or copies data from) an UDSaleLarge record to a record data format.
    /// </summary>
    /// <returns>
    /// Data in an UDSaleLarge record data format.
    /// </returns>
    public static UDSaleLargeRecordData ToRecordData(this UDSaleLargeRow row)
    {
        var data = new UDSaleLargeRecordData
        {
            UdsalelargeId = row.UdsalelargeId,
            String41 = row.String41,
            String42 = row.String42,
            String43 = row.String43,
            String44 = row.String44,
            String45 = row.String45,
            String46 = row.String46,
            String47 = row.String47,
            String48 = row.String48,
            String49 = row.String49,
        };

        return data;
    }
}

namespace ZenreTix.CRM.Rows;

#pragma warning disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using Microsoft.Extensions.Logging;

using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class UDProjectLargeRecordDataExtensions
{
    /// <summary>
    /// The asynchronous enumerable will query the database upon enumeration, and will return 
    /// one <see cref="UDProjectLargeRecordData"/> data record per record in the associated database table.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<UDProjectLargeRecordData> FromSelectAsync(this TargetedSelect<UDProjectLargeTableInfo> select, CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    public static UDProjectLargeRecordData FromRecord(this TargetedDataRecord<UDProjectLargeTableInfo> record)
    {
        var ti = record.Table;
        return new UDProjectLargeRecordData
        {
            UdprojectLargeId = (int)record.Reader[ti.UdprojectLargeId],
            String41 = (string)record.Reader[ti.String41],
            String42 = (string)record.Reader[ti.String42],
            String43 = (string)record.Reader[ti.String43],
            String44 = (string)record.Reader[ti.String44],
            String45 = (string)record.Reader[ti.String45],
            String46 = (string)record.Reader[ti.String46],
            String47 = (string)record.Reader[ti.String47],
            String48 = (string)record.Reader[ti.String48],
            String49 = (string)record.Reader[ti.String49],
        };
    }

    public static async Task<Insert> ToInsertAsync(this UDProjectLargeRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUDProjectLargeTableInfo();
        var ins = S.NewInsert();

        record.UdprojectLargeId = record.UdprojectLargeId != 0 ? record.UdprojectLargeId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.UdprojectLargeId, S.Parameter(record.UdprojectLargeId));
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

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDProjectLargeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetUDProjectLargeTableInfo();

        var totalIdsNeeded = records.Count(r => r.UdprojectLargeId == 0);
        var nextId = totalIdsNeeded > 0 ? await Sequence.GetNextAsync(ti, totalIdsNeeded, cancellationToken) : 0;

        foreach (var record in records)
        {
            record.UdprojectLargeId = record.UdprojectLargeId != 0 ? record.UdprojectLargeId : nextId++;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.UdprojectLargeId, S.Parameter(record.UdprojectLargeId));
            ins.FieldValuePairs.Add(ti.String41, S.Parameter(record.String41));
            ins.FieldValuePairs.Add(ti.String42, S.Parameter(record.String42));
            ins.FieldValuePairs.Add(ti.String43, S.Parameter(record.String43));
            ins.FieldValuePairs.Add(ti.String44, S.Parameter(record.String44));
            ins.FieldValuePairs.Add(ti.String45, S.Parameter(record.String45));
            ins.FieldValuePairs.Add(ti.String46, S.Parameter(record.String46));
            ins.FieldValuePairs.Add(ti.String47, S.Parameter(record.String47));
            ins.FieldValuePairs.Add(ti.String48, S.Parameter(record.String48));
            ins.FieldValuePairs.Add(ti.String49, S.Parameter(record.String49));

            yield return ins;
        }
    }

    public static UDProjectLargeRecordData ToRecordData(this UDProjectLargeRow row) => new()
    {
        UdprojectLargeId = row.UdprojectLargeId,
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

    /// <summary>
    /// The enumerable will query the database upon enumeration, and will return 
    /// one <see cref="UDProjectLargeRecordData"/> data record per record in the associated database table.
    /// </summary>
    public static IEnumerable<UDProjectLargeRecordData> FromSelect(this TargetedSelect<UDProjectLargeTableInfo> select)
        => select.Records(select.Table.All).Select(record => record.FromRecord());
}

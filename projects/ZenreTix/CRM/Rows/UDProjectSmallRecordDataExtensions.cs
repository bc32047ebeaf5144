/*
 * Streams a targeted select's results as record-data objects, fetching all columns and converting
 * each record through FromRecord.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

#nullable enable

namespace ZenreTix.CRM.Rows;

public static partial class UDProjectSmallRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<UDProjectSmallRecordData> FromSelectAsync(this TargetedSelect<UDProjectSmallTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selecting Table.All supplies every column FromRecord reads, and each record is converted
        // as the stream is consumed.
        return select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => FromRecord(record));
    }
}

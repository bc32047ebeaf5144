/*
 * Turns each record returned by a targeted select on the UDDocLarge table into a
 * UDDocLargeRecordData object, in async and sync forms. Both ask the select for select.Table.All
 * and map each record through FromRecord, so every column FromRecord reads must be in what the
 * select returns.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class UDDocLargeRecordDataExtensions
    {
        #region FromSelect
        public static async IAsyncEnumerable<UDDocLargeRecordData> FromSelectAsync(this TargetedSelect<UDDocLargeTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var records = select.RecordsAsync(cancellationToken, select.Table.All);
            await foreach (var record in records)
            {
                // Each record is converted as it arrives, so nothing is buffered and the caller's
                // enumeration drives the read.
                yield return record.FromRecord();
            }
        }

        public static IEnumerable<UDDocLargeRecordData> FromSelect(this TargetedSelect<UDDocLargeTableInfo> select)
        {
            var records = select.Records(select.Table.All);
            foreach (var record in records)
            {
                yield return record.FromRecord();
            }
        }
        #endregion

    }
}

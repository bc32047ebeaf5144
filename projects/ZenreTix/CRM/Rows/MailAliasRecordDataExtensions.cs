/*
 * Runs a select on the MailAlias table and turns each returned record into a MailAliasRecordData,
 * either as an async stream or as a plain sequence. Both versions request every column through
 * Table.All, because FromRecord reads MailAliasId, FilterId and Alias from each record.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class MailAliasRecordDataExtensions
{
    public static IAsyncEnumerable<MailAliasRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.MailAliasTableInfo> select, CancellationToken cancellationToken = default)
    {
        return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) =>
                {
                    return FromRecord(record);
                });
    }

    public static IEnumerable<MailAliasRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.MailAliasTableInfo> select)
    {
        return select.Records(select.Table.All).Select((record) =>
        {
            return FromRecord(record);
        });
    }
}

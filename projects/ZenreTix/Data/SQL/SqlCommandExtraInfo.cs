/*
 * Holds two string key constants for ticket log entries.
 */
using System.Data.Common;
using Microsoft.Data.SqlClient;
using Npgsql;
using ZenreTix.Data.SQL;
using ZenreTix.Licensing;

namespace ZenreTix.Data.Sql;

public static class SqlCommandExtraInfo
{
    /// <summary>
    /// nameof makes each value equal its constant's name, so renaming a constant also changes the
    /// string.
    /// </summary>
    public const string TicketLogAction = nameof(TicketLogAction);
    public const string TicketLogDescription = nameof(TicketLogDescription);
}

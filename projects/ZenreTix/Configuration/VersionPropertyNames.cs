/*
 * String constants that name version properties. Each value spells its own member name, so
 * nameof(member) and the constant give the same key. If a member is renamed, its string must stay
 * as it was, or the key no longer matches what was stored under the old text.
 */
namespace ZenreTix.Configuration
{
    /// <summary>
    /// All members are const, so their strings are compiled into each calling assembly; changing a
    /// value takes effect only after callers are rebuilt.
    /// </summary>
    public static class VersionPropertyNames
    {
        public const string DecorateSql = "DecorateSql";
        public const string DecorateSqlWithCallstack = "DecorateSqlWithCallstack";
        public const string AppiAllSqlCalls = "AppiAllSqlCalls";
        public const string AppiAllArchiveCalls = "AppiAllArchiveCalls";
        public const string AppiSqlQueryText = "AppiSqlQueryText";
        public const string DebugUser = "DebugUser";
        public const string SampleInCustomCrmScript = "SampleInCustomCrmScript";
        public const string SampleInAllRequests = "SampleInAllRequests";
        public const string AggregateApisInSnapshot = "AggregateApisInSnapshot";
        public const string CollectSoConnectionStack = "CollectSoConnectionStack";
        public const string CollectSoConnectionParamsForRequest = "CollectSoConnectionParamsForRequest";
        public const string DetailedTiming = "DetailedTiming";
        public const string ReportEndpointUsage = "ReportEndpointUsage";
        public const string DisconnectDatabaseDuringFlush = "DisconnectDatabaseDuringFlush";
        public const string ForceSqlRecompile = "ForceSqlRecompile";
    }
}

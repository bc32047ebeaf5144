/*
 * Plain field container for one tree explorer link record, with the same defaults as
 * TreeExplorerLinkRow's current values: key 0, EntryId -1 and empty strings.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TreeExplorerLinkRecordData
    {
        public int TreeExplorerLinkId = 0;

        public int EntryId = -1;

        public string Icon = string.Empty;

        public string Href = string.Empty;

        public string Target = string.Empty;

        public string Tooltip = string.Empty;

        public string SessionKey = string.Empty;
    }
}

/*
 * Holds the tree explorer link name strings in DBC. Its icon, href, target, tooltip and session
 * key strings repeat the TreeExplorerEntryFields values.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TreeExplorerLinkFields
    {
        public const string TreeExplorerLinkId = "id";
        /// <summary>
        /// "entry_id" names the entry by a different string from that class's "id" key.
        /// </summary>
        public const string EntryId = "entry_id";
        public const string Icon = "icon";
        public const string Href = "href";
        public const string Target = "target";
        public const string Tooltip = "tooltip";
        public const string SessionKey = "session_key";
    }
}

/*
 * Declares the tree explorer entry name strings in DBC, keyed by the bare "id". It has display
 * strings such as name, icon, href and tooltip, and sort and expand order strings.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TreeExplorerEntryFields
    {
        public const string TreeExplorerEntryId = "id";
        /// <summary>
        /// ParentId and InternalParent are separate strings, as are the key "id" and InternalId's
        /// "internal_id".
        /// </summary>
        public const string ParentId = "parent_id";
        public const string Name = "name";
        public const string Icon = "icon";
        public const string Onclick = "onclick";
        public const string Href = "href";
        public const string Tooltip = "tooltip";
        public const string Target = "target";
        public const string SortOrder = "sort_order";
        public const string Leaf = "leaf";
        public const string SessionKey = "session_key";
        public const string ExpandOrder = "expand_order";
        public const string TreeKey = "tree_key";
        public const string InternalId = "internal_id";
        public const string InternalParent = "internal_parent";
    }
}

/*
 * Converts MDOListItem trees between the CRM.Services and Services87 shapes, in both directions.
 * The single-item overloads copy the scalar fields and hand ChildItems to the array overloads of
 * this same class, which call back into the single-item overloads for each child, so a whole tree
 * is rebuilt as new nodes. Each node is passed to CustomConverters only after its own initializer
 * has finished. A null item or a null array gives null at any level.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    using System;

    /// <summary>
    /// Copies MDOListItem, whose ChildItems are converted recursively by the array overloads in
    /// this class.
    /// </summary>
    public static class MDOListItemConverter {
        public static ZenreTix.Services87.MDOListItem? ToServices87(this ZenreTix.CRM.Services.MDOListItem? source) {
            if (source == null) {
                return null;
            }

            // ChildItems recursion has no depth limit and does not guard against cycles, so a
            // cyclic tree would recurse until the stack is exhausted.
            var value = new ZenreTix.Services87.MDOListItem {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ChildItems = ToServices87(source.ChildItems),
                IconHint = source.IconHint,
                ColorBlock = source.ColorBlock,
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                FullName = source.FullName
            };

            // Called after the children are already converted, so the hook sees the full subtree.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        /// <summary>
        /// Mirrors ToServices87. Because ChildItems are converted inside the initializer, the hooks
        /// run bottom-up: for a root with two children that each have one child, four nodes are
        /// built and the two grandchildren reach the hook first, then their parents, then the root.
        /// </summary>
        public static ZenreTix.CRM.Services.MDOListItem? FromServices87(this ZenreTix.Services87.MDOListItem? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.MDOListItem {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ChildItems = FromServices87(source.ChildItems),
                IconHint = source.IconHint,
                ColorBlock = source.ColorBlock,
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                FullName = source.FullName
            };

            // The hook runs last for this node, so its changes override the fields copied above.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        /// <summary>
        /// This overload is where the recursion re-enters for ChildItems. An empty array gives an
        /// empty array, while a leaf whose ChildItems is null keeps null.
        /// </summary>
        public static ZenreTix.Services87.MDOListItem[]? ToServices87(this ZenreTix.CRM.Services.MDOListItem[]? source) {
            if (source == null) {
                return null;
            }

            // Keeps sibling order and null children.
            var array = new ZenreTix.Services87.MDOListItem[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.MDOListItem[]? FromServices87(this ZenreTix.Services87.MDOListItem[]? source) {
            if (source == null) {
                return null;
            }

            // The output has the same length as the input, so index ii in the result always
            // matches index ii in the source.
            var array = new ZenreTix.CRM.Services.MDOListItem[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}

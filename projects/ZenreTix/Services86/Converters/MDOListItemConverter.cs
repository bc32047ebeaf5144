/*
 * Converts list items, together with their nested ChildItems trees, between the CRM service model
 * and the Services86 model. A single-item conversion returns null for null, copies the display
 * fields, and converts ChildItems by calling the array overload in the same class. That overload
 * calls back into the single-item method for each child, so a whole tree is copied depth-first.
 * CustomConverters runs on each item after its fields and children are in place.
 */
using System;

namespace ZenreTix.Services86.Converters
{
    public static class MDOListItemConverter
    {
        public static MDOListItem ToServices86(this ZenreTix.CRM.Services.MDOListItem source)
        {
            if (source == null)
                return null;

            // ChildItems resolves to the array overload below, so recursion depth follows tree
            // depth. For a root with two children that each have one child, five items are built,
            // and each child's hook runs before the root's hook. A null ChildItems stays null, and
            // an empty one stays empty.
            var target = new MDOListItem()
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ChildItems = ToServices86(source.ChildItems),
                IconHint = source.IconHint,
                ColorBlock = source.ColorBlock,
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                FullName = source.FullName,
            };

            // Runs only after the whole subtree below this item has been converted.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.MDOListItem FromServices86(this MDOListItem source)
        {
            if (source == null)
                return null;

            // Mirrors ToServices86: ChildItems is converted back recursively through the array
            // overload, depth-first, before this item's hook.
            var target = new ZenreTix.CRM.Services.MDOListItem()
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ChildItems = FromServices86(source.ChildItems),
                IconHint = source.IconHint,
                ColorBlock = source.ColorBlock,
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                FullName = source.FullName,
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static MDOListItem[] ToServices86(this ZenreTix.CRM.Services.MDOListItem[] source)
        {
            if (source == null)
                return null;

            // Length matches the source, so an empty child list maps to an empty array.
            var target = new MDOListItem[source.Length];

            // Each child is converted through ToServices86, which in turn converts that child's
            // own ChildItems.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.MDOListItem[] FromServices86(this MDOListItem[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.MDOListItem[source.Length];

            // Null children stay null at their index, and non-null ones are rebuilt recursively.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}

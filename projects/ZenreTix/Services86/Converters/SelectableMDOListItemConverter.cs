/*
 * Converts selectable list items, with their nested ChildItems trees, between the CRM service
 * model and the Services86 model. The single-item methods return null for null and copy the
 * display, selection and visibility fields. Outbound, they clear the Kind of LastChanged.
 * ChildItems is converted by calling this class's own array overload, which calls back into the
 * single-item method, so the tree is copied depth-first. CustomConverters runs on each item once
 * its fields and children are set.
 */
using System;

namespace ZenreTix.Services86.Converters
{
    public static class SelectableMDOListItemConverter
    {
        public static SelectableMDOListItem ToServices86(this ZenreTix.CRM.Services.SelectableMDOListItem source)
        {
            if (source == null)
                return null;

            // LastChanged keeps its date and time and only has its Kind set to Unspecified, so a
            // Utc 10:00 stays 10:00. ChildItems recurses through the array overload below, so each
            // child's own children and hook are handled before this item's hook runs.
            var target = new SelectableMDOListItem()
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ColorBlock = source.ColorBlock,
                IconHint = source.IconHint,
                Selected = source.Selected,
                LastChanged = DateTime.SpecifyKind(source.LastChanged, DateTimeKind.Unspecified),
                ChildItems = ToServices86(source.ChildItems),
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                Hidden = source.Hidden,
                FullName = source.FullName,
            };

            // Runs after this item's whole subtree has been converted.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.SelectableMDOListItem FromServices86(this SelectableMDOListItem source)
        {
            if (source == null)
                return null;

            // LastChanged is copied with its Kind as received. ChildItems is converted back
            // recursively, one tree level per nested call.
            var target = new ZenreTix.CRM.Services.SelectableMDOListItem()
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ColorBlock = source.ColorBlock,
                IconHint = source.IconHint,
                Selected = source.Selected,
                LastChanged = source.LastChanged,
                ChildItems = FromServices86(source.ChildItems),
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                Hidden = source.Hidden,
                FullName = source.FullName,
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static SelectableMDOListItem[] ToServices86(this ZenreTix.CRM.Services.SelectableMDOListItem[] source)
        {
            if (source == null)
                return null;

            // Length matches the source, so an empty child list stays empty rather than null.
            var target = new SelectableMDOListItem[source.Length];

            // Each child goes through ToServices86, which recurses into its ChildItems; null
            // entries stay null.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.SelectableMDOListItem[] FromServices86(this SelectableMDOListItem[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.SelectableMDOListItem[source.Length];

            // Converts each element back in order, so the result aligns with the source by index.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}

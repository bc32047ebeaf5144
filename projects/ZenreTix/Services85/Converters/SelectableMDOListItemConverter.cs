/*
 * Converts selectable list items, which can nest child items, between the CRM service model and
 * the Services85 model. Child items are converted recursively through this class, so a whole tree
 * comes across in one call. LastChanged is the only timestamp, and its Kind is set to Unspecified
 * on the way to Services85 only. Selection, visibility and display fields are copied as they are,
 * and CustomConverters runs on each item after its children.
 */
using ZenreTix.CRM.Services;
using System;
namespace ZenreTix.Services85.Converters
{
    public static class SelectableMDOListItemConverter
    {
        public static Services85.SelectableMDOListItem ToServices85(this ZenreTix.CRM.Services.SelectableMDOListItem source)
        {
            if (source == null)
            {
                return null;
            }
            // LastChanged keeps its ticks and only loses its Kind, so a Utc 08:15 becomes an
            // Unspecified 08:15. ChildItems recurses through this class, so every child has passed
            // CustomConverters before its parent does.
            var result = new Services85.SelectableMDOListItem()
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
                ChildItems = ToServices85(source.ChildItems),
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                Hidden = source.Hidden,
                FullName = source.FullName,
            };
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.SelectableMDOListItem FromServices85(this Services85.SelectableMDOListItem source)
        {
            if (source == null)
            {
                return null;
            }
            // LastChanged is assigned as it is here, so the reverse direction never alters its
            // Kind.
            var result = new ZenreTix.CRM.Services.SelectableMDOListItem()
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
                ChildItems = FromServices85(source.ChildItems),
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                Hidden = source.Hidden,
                FullName = source.FullName,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.SelectableMDOListItem[] ToServices85(this ZenreTix.CRM.Services.SelectableMDOListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Called for ChildItems at every level as well as by outside callers. Null slots stay
            // null and order is kept.
            var result = new ZenreTix.Services85.SelectableMDOListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.SelectableMDOListItem[] FromServices85(this ZenreTix.Services85.SelectableMDOListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse of the loop above, also reached recursively from FromServices85.
            var result = new ZenreTix.CRM.Services.SelectableMDOListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}

/*
 * Converts MDO list items, which can hold child items, between the CRM service model and the
 * Services85 model. The single-item method converts ChildItems by calling back into this class,
 * and that in turn calls the single-item method for each child. A whole tree is therefore
 * converted depth-first in one call. Scalar fields are copied as they are, and CustomConverters
 * runs on each node after its subtree is done.
 */
using ZenreTix.CRM.Services;
using System;
namespace ZenreTix.Services85.Converters
{
    public static class MDOListItemConverter
    {
        public static Services85.MDOListItem ToServices85(this ZenreTix.CRM.Services.MDOListItem source)
        {
            if (source == null)
            {
                return null;
            }
            // This is the recursive step. Children are converted before this item's initializer
            // finishes, so leaves are done first, and a null ChildItems stays null.
            var result = new Services85.MDOListItem()
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ChildItems = ToServices85(source.ChildItems),
                IconHint = source.IconHint,
                ColorBlock = source.ColorBlock,
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                FullName = source.FullName,
            };
            // By this point every child has already been through its own CustomConverters call.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.MDOListItem FromServices85(this Services85.MDOListItem source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.MDOListItem()
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ChildItems = FromServices85(source.ChildItems),
                IconHint = source.IconHint,
                ColorBlock = source.ColorBlock,
                ExtraInfo = source.ExtraInfo,
                StyleHint = source.StyleHint,
                FullName = source.FullName,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.MDOListItem[] ToServices85(this ZenreTix.CRM.Services.MDOListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Used both by outside callers and by the recursion through ChildItems. It keeps
            // length and order, and null slots stay null.
            var result = new ZenreTix.Services85.MDOListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.MDOListItem[] FromServices85(this ZenreTix.Services85.MDOListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse of the loop above, reached recursively from FromServices85 through
            // ChildItems.
            var result = new ZenreTix.CRM.Services.MDOListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}

/*
 * Maps list-item trees between ZenreTix.CRM.Services.MDOListItem and the unqualified MDOListItem
 * type, in both directions. Each single-item method copies the scalar fields and rebuilds
 * ChildItems through the matching array method. That array method calls back into the single-item
 * method for each child, so the tree is copied level by level. A CustomConverters hook then
 * receives source and target. A null at any level gives null.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class MDOListItemConverter
    {
        public static MDOListItem ToServices88(this ZenreTix.CRM.Services.MDOListItem source)
        {
            if (source == null)
                return null;
            // ChildItems recurses through the array overload with no depth limit and no set of
            // visited items, so the source tree must be finite and free of cycles.
            var target = new MDOListItem
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ChildItems = ToServices88(source.ChildItems),
                        IconHint = source.IconHint,
                        ColorBlock = source.ColorBlock,
                        ExtraInfo = source.ExtraInfo,
                        StyleHint = source.StyleHint,
                        FullName = source.FullName,
            };
			// The hook runs only after the initializer has set every copied field, so any value it
			// assigns to target replaces the plain copy.
			CustomConverters.ToServices88(source, target);
			return target;
        }
        public static ZenreTix.CRM.Services.MDOListItem FromServices88(this MDOListItem source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.MDOListItem
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Type = source.Type,
                ChildItems = FromServices88(source.ChildItems),
                        IconHint = source.IconHint,
                        ColorBlock = source.ColorBlock,
                        ExtraInfo = source.ExtraInfo,
                        StyleHint = source.StyleHint,
                        FullName = source.FullName,
            };
			CustomConverters.FromServices88(source, target);
			return target;
        }
        public static MDOListItem[] ToServices88(this ZenreTix.CRM.Services.MDOListItem[] source)
        {
            if (source == null)
                return null;
            var target = new MDOListItem[source.Length];
            // The output keeps the input's length and order. A null element becomes a null entry,
            // because the extension call on it reaches the null check in the single-item method.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.MDOListItem[] FromServices88(this MDOListItem[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.MDOListItem[source.Length];
            // This is the same element-by-element walk in reverse. An empty array gives an empty
            // array, not null.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
	}
}

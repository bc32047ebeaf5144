/*
 * Maps list items between the ZenreTix.CRM.Services shape and the unqualified shape in both
 * directions, singly or as arrays. Scalar display fields such as name, tooltip, rank and the style
 * and icon hints are copied directly. ChildItems is passed through the extension matching its own
 * type, so the nested list is converted too. No timestamps are mapped, so nothing is re-kinded,
 * and each result is handed to CustomConverters after it is built.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class MDOListItemConverter
	{
		public static MDOListItem ToServices84(this ZenreTix.CRM.Services.MDOListItem source)
		{
			if (source == null)
				return null;

			// ChildItems is converted inside the initializer, so the nested items are finished
			// before this item's CustomConverters call runs.
			MDOListItem returnValue = new MDOListItem
			{
				Id = source.Id,
				Name = source.Name,
				ToolTip = source.ToolTip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				Type = source.Type,
				ChildItems = source.ChildItems.ToServices84(),
				IconHint = source.IconHint,
				ColorBlock = source.ColorBlock,
				ExtraInfo = source.ExtraInfo,
				StyleHint = source.StyleHint,
				FullName = source.FullName
			};
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.MDOListItem FromServices84(this MDOListItem source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.MDOListItem returnValue = new ZenreTix.CRM.Services.MDOListItem
			{
				Id = source.Id,
				Name = source.Name,
				ToolTip = source.ToolTip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				Type = source.Type,
				ChildItems = source.ChildItems.FromServices84(),
				IconHint = source.IconHint,
				ColorBlock = source.ColorBlock,
				ExtraInfo = source.ExtraInfo,
				StyleHint = source.StyleHint,
				FullName = source.FullName
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static MDOListItem[] ToServices84 (this ZenreTix.CRM.Services.MDOListItem[] source)
		{
			if (source == null)
				return null;

			MDOListItem[] returnValue = new MDOListItem[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.MDOListItem[] FromServices84 (this MDOListItem[] source)
		{
			if (source == null)
				return null;

			// A null array returns null and an empty one returns a new empty array, so callers can
			// still tell the two cases apart.
			ZenreTix.CRM.Services.MDOListItem[] returnValue = new ZenreTix.CRM.Services.MDOListItem[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}

/*
 * Maps selectable list items between the ZenreTix.CRM.Services shape and the unqualified shape in
 * both directions, singly or as arrays. Besides the plain list-item fields, it carries Selected,
 * Hidden and a LastChanged timestamp. The Kind of LastChanged is reset to Unspecified only when
 * converting toward the unqualified shape. ChildItems is converted through the extension for its
 * own type, and CustomConverters runs last on each result.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class SelectableMDOListItemConverter
	{
		public static SelectableMDOListItem ToServices84(this ZenreTix.CRM.Services.SelectableMDOListItem source)
		{
			if (source == null)
				return null;

			// LastChanged keeps its ticks: a value of 08:00 with Kind Utc comes out as 08:00 with
			// Kind Unspecified.
			SelectableMDOListItem returnValue = new SelectableMDOListItem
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
				ChildItems = source.ChildItems.ToServices84(),
				ExtraInfo = source.ExtraInfo,
				StyleHint = source.StyleHint,
				Hidden = source.Hidden,
				FullName = source.FullName
			};
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.SelectableMDOListItem FromServices84(this SelectableMDOListItem source)
		{
			if (source == null)
				return null;

			// LastChanged is copied with its Kind untouched, so after a round trip it remains
			// Unspecified.
			ZenreTix.CRM.Services.SelectableMDOListItem returnValue = new ZenreTix.CRM.Services.SelectableMDOListItem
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
				ChildItems = source.ChildItems.FromServices84(),
				ExtraInfo = source.ExtraInfo,
				StyleHint = source.StyleHint,
				Hidden = source.Hidden,
				FullName = source.FullName
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static SelectableMDOListItem[] ToServices84 (this ZenreTix.CRM.Services.SelectableMDOListItem[] source)
		{
			if (source == null)
				return null;

			SelectableMDOListItem[] returnValue = new SelectableMDOListItem[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.SelectableMDOListItem[] FromServices84 (this SelectableMDOListItem[] source)
		{
			if (source == null)
				return null;

			// Each index is filled by the single-item method, so a null element yields null and
			// the length is kept.
			ZenreTix.CRM.Services.SelectableMDOListItem[] returnValue = new ZenreTix.CRM.Services.SelectableMDOListItem[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}

/*
 * Converts selectable list items between the CRM.Services and Services87 models, singly or as
 * arrays. Scalars are copied, LastChanged is set to Kind Unspecified on the way out, and
 * ChildItems is converted through its own extension. Each result then passes through
 * CustomConverters.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SelectableMDOListItemConverter
	{
		public static ZenreTix.Services87.SelectableMDOListItem ToServices87(this ZenreTix.CRM.Services.SelectableMDOListItem source)
		{
			// Casting to object keeps the null check a reference comparison.
			if ((object)source == null)
				{ return null; }

			// When ChildItems resolves to this file's array method, conversion descends level by
			// level through the nested items. A null ChildItems stays null. LastChanged keeps its
			// clock value and loses only its Kind.
			var r = new ZenreTix.Services87.SelectableMDOListItem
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
				LastChanged = System.DateTime.SpecifyKind(source.LastChanged, System.DateTimeKind.Unspecified),
				ChildItems = source.ChildItems.ToServices87(),
				ExtraInfo = source.ExtraInfo,
				StyleHint = source.StyleHint,
				Hidden = source.Hidden,
				FullName = source.FullName,
			};

			// Called after ChildItems has been converted, so it sees the whole converted subtree
			// under r.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SelectableMDOListItem FromServices87(this ZenreTix.Services87.SelectableMDOListItem source)
		{
			if ((object)source == null)
				{ return null; }

			// Incoming copy, with LastChanged passed through unchanged and ChildItems converted
			// back the same way.
			var r = new ZenreTix.CRM.Services.SelectableMDOListItem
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
				ChildItems = source.ChildItems.FromServices87(),
				ExtraInfo = source.ExtraInfo,
				StyleHint = source.StyleHint,
				Hidden = source.Hidden,
				FullName = source.FullName,
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// A null array gives null, and an empty one gives an empty array. Each element at index i
		/// is converted to index i of the result.
		/// </summary>
		public static ZenreTix.Services87.SelectableMDOListItem[] ToServices87(this ZenreTix.CRM.Services.SelectableMDOListItem[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SelectableMDOListItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		public static ZenreTix.CRM.Services.SelectableMDOListItem[] FromServices87(this ZenreTix.Services87.SelectableMDOListItem[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SelectableMDOListItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}

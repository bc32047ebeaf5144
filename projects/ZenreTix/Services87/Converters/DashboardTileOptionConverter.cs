/*
 * Converts dashboard tile options between the Services87 and CRM.Services types in both
 * directions. Name, Description, ListName, Value and DefaultDataOption are copied directly. Type
 * goes through DashboardTileOptionTypeConverter and the ListItems array through
 * MDOListItemConverter, and then a CustomConverters overload runs on the finished target. The
 * array overloads keep length and order and leave null entries null.
 */
using System;

namespace ZenreTix.Services87.Converters
{
	public static class DashboardTileOptionConverter
	{
		public static ZenreTix.CRM.Services.DashboardTileOption FromServices87(this ZenreTix.Services87.DashboardTileOption source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.DashboardTileOption target = new ZenreTix.CRM.Services.DashboardTileOption();
			target.Name = source.Name;
			target.Description = source.Description;
			target.Type = DashboardTileOptionTypeConverter.FromServices87(source.Type);
			target.ListName = source.ListName;
			// ListItems is a nested array, so a null ListItems stays null and each item is
			// converted through MDOListItemConverter's per-element overload.
			target.ListItems = MDOListItemConverter.FromServices87(source.ListItems);
			target.Value = source.Value;
			target.DefaultDataOption = source.DefaultDataOption;
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.DashboardTileOption ToServices87(this ZenreTix.CRM.Services.DashboardTileOption source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.DashboardTileOption target = new ZenreTix.Services87.DashboardTileOption();
			target.Name = source.Name;
			target.Description = source.Description;
			target.Type = DashboardTileOptionTypeConverter.ToServices87(source.Type);
			target.ListName = source.ListName;
			target.ListItems = MDOListItemConverter.ToServices87(source.ListItems);
			target.Value = source.Value;
			target.DefaultDataOption = source.DefaultDataOption;
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.DashboardTileOption[] FromServices87(this ZenreTix.Services87.DashboardTileOption[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.DashboardTileOption[] targets = new ZenreTix.CRM.Services.DashboardTileOption[source.Length];
			// Each element goes through the single-option overload above, so the CustomConverters
			// hook also runs once for each non-null option.
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.DashboardTileOption[] ToServices87(this ZenreTix.CRM.Services.DashboardTileOption[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.DashboardTileOption[] targets = new ZenreTix.Services87.DashboardTileOption[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}

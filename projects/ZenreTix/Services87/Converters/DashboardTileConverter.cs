/*
 * Maps dashboard tiles between the Services87 and CRM.Services types, one tile or an array at a
 * time. Plain values such as ids, captions, Config and the IsDefault flag are assigned as they
 * are. Type and EntityType go through their own converters, Options through
 * DashboardTileOptionConverter and VisibleFor through VisibleForConverter. Each direction ends by
 * handing source and target to a CustomConverters overload, and DashboardConverter calls the array
 * overloads here for a dashboard's Tiles.
 */
using System;

namespace ZenreTix.Services87.Converters
{
	public static class DashboardTileConverter
	{
		public static ZenreTix.CRM.Services.DashboardTile FromServices87(this ZenreTix.Services87.DashboardTile source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.DashboardTile target = new ZenreTix.CRM.Services.DashboardTile();
			target.DashboardTileId = source.DashboardTileId;
			target.Caption = source.Caption;
			target.Description = source.Description;
			target.ChartName = source.ChartName;
			target.ChartId = source.ChartId;
			target.IsDefault = source.IsDefault;
			target.AssociateId = source.AssociateId;
			target.GroupId = source.GroupId;
			target.SelectionId = source.SelectionId;
			target.Config = source.Config;
			target.Type = DashboardTileTypeConverter.FromServices87(source.Type);
			target.EntityType = DashboardTileEntityTypeConverter.FromServices87(source.EntityType);
			// Options recurse into DashboardTileOptionConverter, which in turn converts each
			// option's list items, so one tile call walks the whole option tree. A null Options
			// array stays null.
			target.Options = DashboardTileOptionConverter.FromServices87(source.Options);
			target.VisibleFor = VisibleForConverter.FromServices87(source.VisibleFor);
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.DashboardTile ToServices87(this ZenreTix.CRM.Services.DashboardTile source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.DashboardTile target = new ZenreTix.Services87.DashboardTile();
			target.DashboardTileId = source.DashboardTileId;
			target.Caption = source.Caption;
			target.Description = source.Description;
			target.ChartName = source.ChartName;
			target.ChartId = source.ChartId;
			target.IsDefault = source.IsDefault;
			target.AssociateId = source.AssociateId;
			target.GroupId = source.GroupId;
			target.SelectionId = source.SelectionId;
			target.Config = source.Config;
			target.Type = DashboardTileTypeConverter.ToServices87(source.Type);
			target.EntityType = DashboardTileEntityTypeConverter.ToServices87(source.EntityType);
			target.Options = DashboardTileOptionConverter.ToServices87(source.Options);
			target.VisibleFor = VisibleForConverter.ToServices87(source.VisibleFor);
			// Called last so it sees every converted member. A tile member not assigned in both
			// directions stays at the new instance's default unless this overload sets it.
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.DashboardTile[] FromServices87(this ZenreTix.Services87.DashboardTile[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.DashboardTile[] targets = new ZenreTix.CRM.Services.DashboardTile[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.DashboardTile[] ToServices87(this ZenreTix.CRM.Services.DashboardTile[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.DashboardTile[] targets = new ZenreTix.Services87.DashboardTile[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}

/*
 * Converts dashboards, with their layout and tiles, between the Services87 and CRM.Services types
 * in either direction. Identifiers and the caption are copied directly, the layout goes through
 * DashboardLayoutConverter and the tile array through DashboardTileConverter, so one call converts
 * the whole tile tree. A CustomConverters overload then gets source and target last. The array
 * overloads map element by element.
 */
namespace ZenreTix.Services87.Converters
{
	public static class DashboardConverter
	{
		public static ZenreTix.CRM.Services.Dashboard FromServices87(this ZenreTix.Services87.Dashboard source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.Dashboard target = new ZenreTix.CRM.Services.Dashboard();
			target.DashboardId = source.DashboardId;
			target.AssociateId = source.AssociateId;
			target.Caption = source.Caption;
			target.Layout = DashboardLayoutConverter.FromServices87(source.Layout);
			// The tile array overload returns null for a null Tiles array, so a dashboard without
			// tiles keeps null rather than getting an empty array.
			target.Tiles = DashboardTileConverter.FromServices87(source.Tiles);
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.Dashboard ToServices87(this ZenreTix.CRM.Services.Dashboard source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.Dashboard target = new ZenreTix.Services87.Dashboard();
			target.DashboardId = source.DashboardId;
			target.AssociateId = source.AssociateId;
			target.Caption = source.Caption;
			target.Layout = DashboardLayoutConverter.ToServices87(source.Layout);
			target.Tiles = DashboardTileConverter.ToServices87(source.Tiles);
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.Dashboard[] FromServices87(this ZenreTix.Services87.Dashboard[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.Dashboard[] targets = new ZenreTix.CRM.Services.Dashboard[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.Dashboard[] ToServices87(this ZenreTix.CRM.Services.Dashboard[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.Dashboard[] targets = new ZenreTix.Services87.Dashboard[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}

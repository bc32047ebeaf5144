/*
 * Converts DashTile between the CRM service model and Services88. Height, Width, Rank and the two
 * ids are assigned directly. The nested DashTileDefinition is converted through its own overload,
 * so converting a tile also converts its definition and that definition's enum fields.
 * CustomConverters runs last on the pair, and the array overloads map each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DashTileConverter
    {
        public static DashTile ToServices88(this ZenreTix.CRM.Services.DashTile source)
        {
            if (source == null) return null;

            DashTile
            target = new DashTile
            {
                DashboardTileId = source.DashboardTileId,
                DashboardId = source.DashboardId,
                Height = source.Height,
                Width = source.Width,
                Rank = source.Rank,
                DashTileDefinition = source.DashTileDefinition.ToServices88(),
            };
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.DashTile FromServices88(this DashTile source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.DashTile
            target = new ZenreTix.CRM.Services.DashTile
            {
                DashboardTileId = source.DashboardTileId,
                DashboardId = source.DashboardId,
                Height = source.Height,
                Width = source.Width,
                Rank = source.Rank,
                DashTileDefinition = source.DashTileDefinition.FromServices88(),
            };
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static DashTile[] ToServices88(this ZenreTix.CRM.Services.DashTile[] source)
        {
            if (source == null) return null;
            // Each element is converted in index order into a fresh array of equal length.
            DashTile[] target = new DashTile[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.DashTile[] FromServices88(this DashTile[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.DashTile[] target = new ZenreTix.CRM.Services.DashTile[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}

/*
 * Converts dashboards between CRM.Services and Services84. DashboardId, AssociateId and Caption
 * are copied directly, while Layout and Tiles are handed to the conversion extensions for their
 * own types. Each single-object method ends with the CustomConverters pair hook. The array methods
 * call the single-object methods for each element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class DashboardConverter
    {
        /// <summary>
        /// Returns null for a null source, which keeps the array overloads from failing on null
        /// elements.
        /// </summary>
        public static Dashboard ToServices84(this CRM.Services.Dashboard source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new Dashboard
            {
                DashboardId = source.DashboardId,
                AssociateId = source.AssociateId,
                Caption = source.Caption,
                Layout = source.Layout.ToServices84(),
                Tiles = source.Tiles.ToServices84(),
            };

            // Runs after Layout and Tiles have been converted, so the hook sees the finished
            // nested values.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static CRM.Services.Dashboard FromServices84(this Dashboard source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.Dashboard
            {
                DashboardId = source.DashboardId,
                AssociateId = source.AssociateId,
                Caption = source.Caption,
                Layout = source.Layout.FromServices84(),
                Tiles = source.Tiles.FromServices84(),
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. Otherwise a same-length array maps each index one to one,
        /// with null entries passed through.
        /// </summary>
        public static Dashboard[] ToServices84(this CRM.Services.Dashboard[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Dashboard[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.Dashboard[] FromServices84(this Dashboard[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.Dashboard[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}

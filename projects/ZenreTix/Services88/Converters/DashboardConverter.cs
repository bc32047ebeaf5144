/*
 * Converts dashboards between the ZenreTix.CRM.Services type and the Services88 type, in both
 * directions, as extension methods on an object or an array. Each single-object method copies
 * DashboardId, AssociateId and Caption and converts Layout and Tiles through their own extension
 * overloads. It then passes source and the new target to a two-argument overload. The two array
 * methods build a same-length array by running the matching single-object method on each slot.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DashboardConverter
    {
        #region Converters

        public static Dashboard ToServices88(this ZenreTix.CRM.Services.Dashboard source)
        {
            if (source == null) return null;
            Dashboard target = new Dashboard
            {
                DashboardId = source.DashboardId,
                AssociateId = source.AssociateId,
                Caption = source.Caption,
                Layout = source.Layout.ToServices88(),
                Tiles = source.Tiles.ToServices88()
            };
            // This call runs after the initializer, so any member it writes into target replaces
            // the value copied above.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.Dashboard FromServices88(this Dashboard source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Dashboard target = new ZenreTix.CRM.Services.Dashboard
            {
                DashboardId = source.DashboardId,
                AssociateId = source.AssociateId,
                Caption = source.Caption,
                Layout = source.Layout.FromServices88(),
                Tiles = source.Tiles.FromServices88()
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null gives null, and an empty array gives a new empty array; otherwise order and length
        /// are kept, and a null element stays null because ToServices88 returns null for it.
        /// </summary>
        public static Dashboard[] ToServices88(this ZenreTix.CRM.Services.Dashboard[] source)
        {
            if (source == null) return null;
            Dashboard[] target = new Dashboard[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Mirrors the method above for the reverse direction, with the same handling of null,
        /// empty arrays and null elements.
        /// </summary>
        public static ZenreTix.CRM.Services.Dashboard[] FromServices88(this Dashboard[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Dashboard[] target = new ZenreTix.CRM.Services.Dashboard[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}

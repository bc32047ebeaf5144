/*
 * Converts ERP connection settings between the CRM service and Services84 types. ConfigFields is
 * the only property handed to a converter, the one-argument CustomConverters overload; the other
 * eleven, including both access-id lists and MostRecentTimestamp, are assigned directly. The
 * two-argument CustomConverters hook then runs on the finished target, and array overloads convert
 * element by element.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class ErpConnectionConverter
    {
        /// <summary>
        /// Null gives null. ConfigFields is converted inside the initializer, so it is already in
        /// Services84 form when CustomConverters.ToServices84(source, target) sees the target.
        /// UserGroupAccessIds and AssociateAccessIds are assigned as is; if they are reference
        /// types, both objects share them.
        /// </summary>
        public static ErpConnection ToServices84(this ZenreTix.CRM.Services.ErpConnection source)
        {
            if (source == null) return null;
            var target = new ErpConnection
            {
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                ConnectionId = source.ConnectionId,
                MostRecentTimestamp = source.MostRecentTimestamp,
                ConfigFields = CustomConverters.ToServices84(source.ConfigFields),
                Deleted = source.Deleted,
                AllAccess = source.AllAccess,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Mirror of ToServices84, with ConfigFields going through CustomConverters.FromServices84
        /// before the two-argument hook. The access flags and id lists round-trip unchanged.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnection FromServices84(this ErpConnection source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.ErpConnection
            {
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                ConnectionId = source.ConnectionId,
                MostRecentTimestamp = source.MostRecentTimestamp,
                ConfigFields = CustomConverters.FromServices84(source.ConfigFields),
                Deleted = source.Deleted,
                AllAccess = source.AllAccess,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Result has one entry per source connection, in order. Null entries become null.
        /// </summary>
        public static ErpConnection[] ToServices84(this ZenreTix.CRM.Services.ErpConnection[] source)
        {
            if (source == null) return null;
            var converted = new ErpConnection[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.ErpConnection[] FromServices84(this ErpConnection[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.ErpConnection[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}

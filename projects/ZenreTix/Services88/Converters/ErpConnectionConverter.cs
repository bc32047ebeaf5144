/*
 * Maps ERP connection records between the ZenreTix.CRM.Services and Services88 types, one object
 * or a whole array at a time. The single-object methods copy the connection's identity, display,
 * state and access members and convert ConfigFields with its own extension. They then hand source
 * and target to a two-argument overload. The array methods delegate to those single-object methods
 * element by element, so both directions use the same per-object logic.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ErpConnectionConverter
    {
        #region Converters

        public static ErpConnection ToServices88(this ZenreTix.CRM.Services.ErpConnection source)
        {
            if (source == null) return null;

            // Only ConfigFields goes through a converter; the other eleven members, including
            // UserGroupAccessIds and AssociateAccessIds, are plain assignments and so need
            // assignable types on both sides.
            ErpConnection target = new ErpConnection
            {
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                ConnectionId = source.ConnectionId,
                MostRecentTimestamp = source.MostRecentTimestamp,
                ConfigFields = source.ConfigFields.ToServices88(),
                Deleted = source.Deleted,
                AllAccess = source.AllAccess,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds
            };
            // This call comes last, so any value it sets on target overrides the initializer; keep
            // it after the object creation for that reason.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ErpConnection FromServices88(this ErpConnection source)
        {
            if (source == null) return null;

            // Uses the same member list as ToServices88 in reverse; a member added to one method
            // must also be added to the other, or a round trip loses it.
            ZenreTix.CRM.Services.ErpConnection target = new ZenreTix.CRM.Services.ErpConnection
            {
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                ConnectionId = source.ConnectionId,
                MostRecentTimestamp = source.MostRecentTimestamp,
                ConfigFields = source.ConfigFields.FromServices88(),
                Deleted = source.Deleted,
                AllAccess = source.AllAccess,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null gives null; otherwise each slot i of the result is source[i].ToServices88(), so a
        /// three-element input with a null middle entry yields a three-element output with a null
        /// middle entry.
        /// </summary>
        public static ErpConnection[] ToServices88(this ZenreTix.CRM.Services.ErpConnection[] source)
        {
            if (source == null) return null;
            ErpConnection[] target = new ErpConnection[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Reverses the array method above, with the same length, order and null handling.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnection[] FromServices88(this ErpConnection[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpConnection[] target = new ZenreTix.CRM.Services.ErpConnection[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}

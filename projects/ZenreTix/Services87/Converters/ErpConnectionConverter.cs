/*
 * Converts ErpConnection objects between the CRM.Services model and the Services87 model in both
 * directions, either one object or a whole array at a time. Each single-object method copies the
 * same set of properties one to one and converts ConfigFields through its own ToServices87 or
 * FromServices87 extension. As a last step it passes the source and the filled result to
 * CustomConverters. The array methods only loop over the single-object methods, so a property
 * added to one direction also needs adding to the other.
 */
namespace ZenreTix.Services87.Converters
{
    public static class ErpConnectionConverter
    {
        public static ZenreTix.Services87.ErpConnection ToServices87(this ZenreTix.CRM.Services.ErpConnection source)
        {
            if (source is null)
            {
                return null;
            }

            // Scalar, ID and access-list properties are assigned directly without conversion.
            // ConfigFields is the only member routed through a nested converter call, and the
            // reverse method mirrors it with FromServices87.
            var result = new ZenreTix.Services87.ErpConnection
            {
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                ConnectionId = source.ConnectionId,
                MostRecentTimestamp = source.MostRecentTimestamp,
                ConfigFields = source.ConfigFields.ToServices87(),
                Deleted = source.Deleted,
                AllAccess = source.AllAccess,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds,
            };
            // Runs after the initializer has filled every property, so anything CustomConverters
            // sets on result takes precedence over the plain copy above.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.ErpConnection FromServices87(this ZenreTix.Services87.ErpConnection source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.ErpConnection
            {
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                ConnectionId = source.ConnectionId,
                MostRecentTimestamp = source.MostRecentTimestamp,
                ConfigFields = source.ConfigFields.FromServices87(),
                Deleted = source.Deleted,
                AllAccess = source.AllAccess,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// Returns null for a null array and a same-length array otherwise. Each slot is converted
        /// by the single-object overload, which returns null for null, so order is preserved: three
        /// items with a null in the middle give three results with a null in the middle.
        /// </summary>
        public static ZenreTix.Services87.ErpConnection[] ToServices87(this ZenreTix.CRM.Services.ErpConnection[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.ErpConnection[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ErpConnection[] FromServices87(this ZenreTix.Services87.ErpConnection[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpConnection[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}

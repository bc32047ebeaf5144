/*
 * Maps server credentials (id, server, port, auth type, user name and password) between the
 * ZenreTix.CRM.Services type and the Services88 type. EMailAccountConverter uses it for an
 * account's incoming and outgoing credentials. All six values, the password included, are copied
 * directly in both directions, and CustomConverters runs after each mapping.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class ServiceAuthConverter
    {
        /// <summary>
        /// Null gives null, so an account without incoming or outgoing credentials converts with
        /// that side left null.
        /// </summary>
        public static ServiceAuth ToServices88(this ZenreTix.CRM.Services.ServiceAuth source)
        {
            if (source == null)
                return null;

            var target = new ServiceAuth()
            {
                ServiceAuthId = source.ServiceAuthId,
                Server = source.Server,
                Port = source.Port,
                AuthType = source.AuthType,
                Username = source.Username,
                Password = source.Password
            };

            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ServiceAuth FromServices88(this ServiceAuth source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.ServiceAuth()
            {
                ServiceAuthId = source.ServiceAuthId,
                Server = source.Server,
                Port = source.Port,
                AuthType = source.AuthType,
                Username = source.Username,
                Password = source.Password
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Each entry uses the single-object overload, which keeps length, order and null entries.
        /// </summary>
        public static ServiceAuth[] ToServices88(this ZenreTix.CRM.Services.ServiceAuth[] source)
        {
            if (source == null)
                return null;

            var target = new ServiceAuth[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.ServiceAuth[] FromServices88(this ServiceAuth[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.ServiceAuth[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}

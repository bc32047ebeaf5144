/*
 * Maps the extended connection settings, which add Port and Protocol to the basic server, user,
 * password, SSL and folder values, between the ZenreTix.CRM.Services type and the Services88 type.
 * Each single-object method copies all seven values as they are, with Port taken without any range
 * check and Protocol assigned directly rather than translated, then lets CustomConverters adjust
 * the target. The array forms loop over the single-object forms.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EMailConnectionInfoExtendedConverter
    {
        public static EMailConnectionInfoExtended ToServices88(this ZenreTix.CRM.Services.EMailConnectionInfoExtended source)
        {
            if (source == null)
                return null;

            var target = new EMailConnectionInfoExtended()
            {
                Port = source.Port,
                ServerName = source.ServerName,
                Protocol = source.Protocol,
                UserName = source.UserName,
                Password = source.Password,
                UseSSL = source.UseSSL,
                Folder = source.Folder
            };

            // Runs after the initializer, so it sees all seven values already set and its writes
            // take precedence.
            CustomConverters.ToServices88(source, target);
            return target;
        }

        /// <summary>
        /// Reverse direction over the same field list, so a round trip brings every mapped value
        /// back unchanged unless CustomConverters alters it.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailConnectionInfoExtended FromServices88(this EMailConnectionInfoExtended source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailConnectionInfoExtended()
            {
                Port = source.Port,
                ServerName = source.ServerName,
                Protocol = source.Protocol,
                UserName = source.UserName,
                Password = source.Password,
                UseSSL = source.UseSSL,
                Folder = source.Folder
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// A null array gives null, an empty one gives an empty array, and null elements stay null
        /// at their index.
        /// </summary>
        public static EMailConnectionInfoExtended[] ToServices88(this ZenreTix.CRM.Services.EMailConnectionInfoExtended[] source)
        {
            if (source == null)
                return null;

            var target = new EMailConnectionInfoExtended[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EMailConnectionInfoExtended[] FromServices88(this EMailConnectionInfoExtended[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailConnectionInfoExtended[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}

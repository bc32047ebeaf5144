/*
 * Maps mail-server connection settings (server, user name, password, folder and SSL switch)
 * between the ZenreTix.CRM.Services type and the Services88 type, in both directions. All five
 * values are assigned directly with no nested converter, and then CustomConverters gets the pair
 * for anything more. The array overloads apply the single-object mapping element by element.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EMailConnectionInfoConverter
    {
        /// <summary>
        /// Null in gives null out; otherwise a new target is always created, so the caller never
        /// gets back the instance it passed in.
        /// </summary>
        public static EMailConnectionInfo ToServices88(this ZenreTix.CRM.Services.EMailConnectionInfo source)
        {
            if (source == null)
                return null;

            var target = new EMailConnectionInfo()
            {
                ServerName = source.ServerName,
                UserName = source.UserName,
                Password = source.Password,
                Folder = source.Folder,
                UseSSL = source.UseSSL
            };

            // Called last, so its changes to target win over the direct copies.
            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.EMailConnectionInfo FromServices88(this EMailConnectionInfo source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailConnectionInfo()
            {
                ServerName = source.ServerName,
                UserName = source.UserName,
                Password = source.Password,
                Folder = source.Folder,
                UseSSL = source.UseSSL
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Keeps length and order: a two-element input whose second entry is null yields a
        /// two-element result whose second entry is null.
        /// </summary>
        public static EMailConnectionInfo[] ToServices88(this ZenreTix.CRM.Services.EMailConnectionInfo[] source)
        {
            if (source == null)
                return null;

            var target = new EMailConnectionInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EMailConnectionInfo[] FromServices88(this EMailConnectionInfo[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailConnectionInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}

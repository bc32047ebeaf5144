/*
 * Translates mail-server connection settings between the CRM service model and Services84 in both
 * directions. Server, user name, password, folder and SSL flag are copied as they are, then
 * CustomConverters is called on the finished target. The array overloads convert each element by
 * index.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class EMailConnectionInfoConverter
    {
        /// <summary>
        /// Password is passed across unchanged; this method does no encoding or masking of it. A
        /// null source gives null.
        /// </summary>
        public static EMailConnectionInfo ToServices84(this ZenreTix.CRM.Services.EMailConnectionInfo source)
        {
            if (source == null) return null;
            var target = new EMailConnectionInfo
            {
                ServerName = source.ServerName,
                UserName = source.UserName,
                Password = source.Password,
                Folder = source.Folder,
                UseSSL = source.UseSSL,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Copies the same five properties in the reverse direction, so going to Services84 and
        /// back leaves them as they were unless CustomConverters changes them.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailConnectionInfo FromServices84(this EMailConnectionInfo source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailConnectionInfo
            {
                ServerName = source.ServerName,
                UserName = source.UserName,
                Password = source.Password,
                Folder = source.Folder,
                UseSSL = source.UseSSL,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Output length equals input length. Null elements map to null, because the element call
        /// lands on the null check.
        /// </summary>
        public static EMailConnectionInfo[] ToServices84(this ZenreTix.CRM.Services.EMailConnectionInfo[] source)
        {
            if (source == null) return null;
            var converted = new EMailConnectionInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailConnectionInfo[] FromServices84(this EMailConnectionInfo[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailConnectionInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}

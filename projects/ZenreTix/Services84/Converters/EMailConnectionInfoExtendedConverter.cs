/*
 * Converts extended mail connection settings between the CRM service and Services84 types. Its
 * mapping covers the properties that EMailConnectionInfoConverter maps, plus Port and Protocol,
 * yet neither converter calls the other. Each single-object method assigns all seven properties,
 * then calls CustomConverters; the array overloads loop over elements.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class EMailConnectionInfoExtendedConverter
    {
        /// <summary>
        /// Null source gives null. Port, Protocol and UseSSL copy directly with no validation.
        /// CustomConverters is the place for any per-type adjustment, since it runs after all seven
        /// properties are set.
        /// </summary>
        public static EMailConnectionInfoExtended ToServices84(this ZenreTix.CRM.Services.EMailConnectionInfoExtended source)
        {
            if (source == null) return null;
            var target = new EMailConnectionInfoExtended
            {
                Port = source.Port,
                ServerName = source.ServerName,
                Protocol = source.Protocol,
                UserName = source.UserName,
                Password = source.Password,
                UseSSL = source.UseSSL,
                Folder = source.Folder,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse of ToServices84 over the same seven properties. A field added to only one of
        /// these two methods would be lost on a round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailConnectionInfoExtended FromServices84(this EMailConnectionInfoExtended source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailConnectionInfoExtended
            {
                Port = source.Port,
                ServerName = source.ServerName,
                Protocol = source.Protocol,
                UserName = source.UserName,
                Password = source.Password,
                UseSSL = source.UseSSL,
                Folder = source.Folder,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Keeps index positions. Null entries convert to null, and an empty array converts to an
        /// empty array.
        /// </summary>
        public static EMailConnectionInfoExtended[] ToServices84(this ZenreTix.CRM.Services.EMailConnectionInfoExtended[] source)
        {
            if (source == null) return null;
            var converted = new EMailConnectionInfoExtended[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailConnectionInfoExtended[] FromServices84(this EMailConnectionInfoExtended[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailConnectionInfoExtended[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}

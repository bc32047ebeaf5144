/*
 * Converts SMS configuration between CRM.Services and Services84 in both directions.
 * DefaultSmsCountry, NetServerSmsProvider and NsPluginSender are copied directly. NsPluginConfig
 * is mapped by a CustomConverters overload that sees only that value. The CustomConverters pair
 * hook then runs on the whole source and target, and the array overloads apply the single-object
 * methods per element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class SmsConfigConverter
    {
        public static SmsConfig ToServices84(this CRM.Services.SmsConfig source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new SmsConfig
            {
                DefaultSmsCountry = source.DefaultSmsCountry,
                NetServerSmsProvider = source.NetServerSmsProvider,
                NsPluginSender = source.NsPluginSender,
                NsPluginConfig = CustomConverters.ToServices84(source.NsPluginConfig),
            };

            // Sees a target whose four members are already set.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static CRM.Services.SmsConfig FromServices84(this SmsConfig source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.SmsConfig
            {
                DefaultSmsCountry = source.DefaultSmsCountry,
                NetServerSmsProvider = source.NetServerSmsProvider,
                NsPluginSender = source.NsPluginSender,
                NsPluginConfig = CustomConverters.FromServices84(source.NsPluginConfig),
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. Otherwise the result has the same length and order, with null
        /// elements kept as null.
        /// </summary>
        public static SmsConfig[] ToServices84(this CRM.Services.SmsConfig[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new SmsConfig[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.SmsConfig[] FromServices84(this SmsConfig[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.SmsConfig[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}

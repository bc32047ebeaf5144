/*
 * Converts CustomerServiceConfig between the CRM Services and Services87 types, singly or in
 * arrays, without copying any member directly. Each single-object method creates an empty target
 * and leaves all mapping to CustomConverters.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class CustomerServiceConfigConverter
    {
        public static CustomerServiceConfig ToServices87(this ZenreTix.CRM.Services.CustomerServiceConfig source)
        {
            if (source == null)
                return null;
            // The initializer is empty, so without the CustomConverters call below the target
            // would hold only what its constructor sets.
            var target = new CustomerServiceConfig
            {
            };
            // This call is the only step that can carry data from source to target.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.CustomerServiceConfig FromServices87(this CustomerServiceConfig source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.CustomerServiceConfig
            {
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static CustomerServiceConfig[] ToServices87(this ZenreTix.CRM.Services.CustomerServiceConfig[] source)
        {
            if (source == null)
                return null;
            // The result keeps the input's length and order. Null slots stay null, and empty stays
            // empty.
            var target = new CustomerServiceConfig[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.CustomerServiceConfig[] FromServices87(this CustomerServiceConfig[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.CustomerServiceConfig[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}

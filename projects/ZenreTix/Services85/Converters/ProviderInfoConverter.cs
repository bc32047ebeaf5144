/*
 * Converts provider descriptions, made of a name, supported messaging formats and a config-support
 * flag, between the CRM service model and the Services85 model in both directions, singly and as
 * arrays. The single-object methods copy these three members and then pass both objects to
 * CustomConverters. The array methods reuse them element by element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ProviderInfoConverter
    {
        public static ZenreTix.Services85.ProviderInfo ToServices85(this ZenreTix.CRM.Services.ProviderInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.ProviderInfo
            {
                Name = source.Name,
                SupportedMessagingFormats = source.SupportedMessagingFormats,
                SupportsConfig = source.SupportsConfig,
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.ProviderInfo FromServices85(this ZenreTix.Services85.ProviderInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.ProviderInfo
            {
                Name = source.Name,
                SupportedMessagingFormats = source.SupportedMessagingFormats,
                SupportsConfig = source.SupportsConfig,
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        /// <summary>
        /// For null input the result is null. Otherwise a new array of the same length receives the
        /// converted element at each index, with null elements left null.
        /// </summary>
        public static ZenreTix.Services85.ProviderInfo[] ToServices85(this ZenreTix.CRM.Services.ProviderInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.ProviderInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.ProviderInfo[] FromServices85(this ZenreTix.Services85.ProviderInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.ProviderInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}

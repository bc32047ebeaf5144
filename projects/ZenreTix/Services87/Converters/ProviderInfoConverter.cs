/*
 * Maps provider info both ways between the CRM service types and the Services87 types, singly and
 * as arrays. Each call assigns the name, supported messaging formats and config flag directly,
 * then calls a two-argument overload with source and destination.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ProviderInfoConverter
    {
        public static ProviderInfo ToServices87(this ZenreTix.CRM.Services.ProviderInfo source)
        {
            if (source == null) return null;
            var destination = new ProviderInfo();
            destination.Name = source.Name;
            // SupportedMessagingFormats is assigned without a conversion call, so when it is a
            // reference type both objects refer to the same instance.
            destination.SupportedMessagingFormats = source.SupportedMessagingFormats;
            destination.SupportsConfig = source.SupportsConfig;
            // Runs after the assignments, so its writes win for any field it shares with them.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.ProviderInfo FromServices87(this ProviderInfo source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.ProviderInfo();
            destination.Name = source.Name;
            destination.SupportedMessagingFormats = source.SupportedMessagingFormats;
            destination.SupportsConfig = source.SupportsConfig;
            source.FromServices87(destination);
            return destination;
        }

        public static ProviderInfo[] ToServices87(this ZenreTix.CRM.Services.ProviderInfo[] source)
        {
            if (source == null) return null;
            // Null gives null, and an empty source gives an empty array.
            var destination = new ProviderInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.ProviderInfo[] FromServices87(this ProviderInfo[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.ProviderInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}

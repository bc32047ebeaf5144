/*
 * Maps provider descriptions between the CRM service type and the Services86 type, singly or as
 * arrays, in both directions. Name, SupportedMessagingFormats and SupportsConfig are assigned one
 * to one, and the CustomConverters hook then runs on the filled target. The array overloads repeat
 * this for each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ProviderInfoConverter
    {
        public static ProviderInfo ToServices86(this ZenreTix.CRM.Services.ProviderInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // SupportedMessagingFormats is assigned as it stands, so whatever it holds is not
            // converted or checked here.
            var target = new ProviderInfo()
            {
                Name=source.Name,
                SupportedMessagingFormats=source.SupportedMessagingFormats,
                SupportsConfig=source.SupportsConfig,
            };
            // Called last, so the hook's assignments override the copied members.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.ProviderInfo FromServices86(this ProviderInfo source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.ProviderInfo target = new ZenreTix.CRM.Services.ProviderInfo()
            {
                Name=source.Name,
                SupportedMessagingFormats=source.SupportedMessagingFormats,
                SupportsConfig=source.SupportsConfig,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null yields null. Otherwise each source[i] is converted into target[i], and null entries
        /// stay null.
        /// </summary>
        public static ProviderInfo[] ToServices86(this ZenreTix.CRM.Services.ProviderInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ProviderInfo[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ProviderInfo[] FromServices86(this ProviderInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProviderInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}

/*
 * Copies the startup settings TimezoneEnabled, TZOffset and RecaptchaSiteKey between the
 * CRM.Services CustomerServiceStartup and the unqualified type, in both directions and as arrays,
 * calling the CustomConverters hook after each single copy.
 */
#nullable disable
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class CustomerServiceStartupConverter
    {
        /// <summary>
        /// TZOffset is copied verbatim with no unit or range conversion, so both types must read it
        /// the same way.
        /// </summary>
        public static CustomerServiceStartup ToServices88(this ZenreTix.CRM.Services.CustomerServiceStartup source)
        {
            if (source == null)
                return null;

            var result = new CustomerServiceStartup()
            {
                TimezoneEnabled = source.TimezoneEnabled,
                TZOffset = source.TZOffset,
                RecaptchaSiteKey = source.RecaptchaSiteKey,
            };

            // Runs last, after the three settings are copied, so it can replace any of them.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.CustomerServiceStartup FromServices88(this CustomerServiceStartup source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.CustomerServiceStartup()
            {
                TimezoneEnabled = source.TimezoneEnabled,
                TZOffset = source.TZOffset,
                RecaptchaSiteKey = source.RecaptchaSiteKey,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Same length and order as the input; a null array or null element maps to null.
        /// </summary>
        public static CustomerServiceStartup[] ToServices88(this ZenreTix.CRM.Services.CustomerServiceStartup[] source)
        {
            if (source == null)
                return null;

            var result = new CustomerServiceStartup[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        /// <summary>
        /// Reverse of the method above, with the same rules.
        /// </summary>
        public static ZenreTix.CRM.Services.CustomerServiceStartup[] FromServices88(this CustomerServiceStartup[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.CustomerServiceStartup[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}

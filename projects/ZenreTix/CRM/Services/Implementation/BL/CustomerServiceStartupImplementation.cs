/*
 * Builds the start-up settings for the customer service client: the reCAPTCHA site key from
 * configuration and, when available, a timezone offset. Timezone support is reported only when
 * timezones are enabled and the DefaultTimeZone preference under Defaults is non-empty.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Util;
using ZenreTix.Configuration;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class CustomerServiceStartupImplementation
    {
        public static CustomerServiceStartup GetCustomerServiceStartup()
        {
            CustomerServiceStartup result = new CustomerServiceStartup();

            result.TimezoneEnabled = false;

            if (TimeConverter.IsTimezoneEnabled)
            {
                string defaultTZCode = PreferenceImplementation.GetPreferenceByName("Defaults", "DefaultTimeZone", default(ZenreTix.Data.PreferenceLevel)).RawValue;
                if (!string.IsNullOrEmpty(defaultTZCode))
                {
                    // The offset is computed for the current local time, so it reflects whatever
                    // offset applies at the moment of the call.
                    int tzOffset = TimeConverter.GetTimeZoneDataByCode(defaultTZCode).GetTZOffset(System.DateTime.Now);
                    result.TZOffset = tzOffset;
                    result.TimezoneEnabled = true;
                }
            }

            result.RecaptchaSiteKey = ConfigFile.GoogleRecaptcha.SiteKey;

            return result;
        }
    }
}

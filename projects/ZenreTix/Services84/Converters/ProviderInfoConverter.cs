/*
 * Converts provider info records between the CRM service model and the Services84 model, in both
 * directions. Name, supported messaging formats and the config-support flag are assigned directly,
 * with no conversion call, and CustomConverters then runs with source and target. Null input
 * yields null, and the array overloads map each element through the single-item methods.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class ProviderInfoConverter {
        public static ProviderInfo? ToServices84 (this ZenreTix.CRM.Services.ProviderInfo? source)
        {
            if (source == null)
                return null;
            // SupportedMessagingFormats is assigned by plain assignment, so the target gets the
            // same value the source holds, with no filtering or reformatting.
            var target = new ProviderInfo
            {
                Name = source.Name,
                SupportedMessagingFormats = source.SupportedMessagingFormats,
                SupportsConfig = source.SupportsConfig,
            };

            // Invoked only after the three members are set.
            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.ProviderInfo? FromServices84(this ProviderInfo? source)
        {
            if(source==null)
                return null;
            var target = new ZenreTix.CRM.Services.ProviderInfo
            {
                Name=source.Name,
                SupportedMessagingFormats=source.SupportedMessagingFormats,
                SupportsConfig=source.SupportsConfig,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static ProviderInfo[]? ToServices84(this ZenreTix.CRM.Services.ProviderInfo[]? source)
        {
            if (source == null) 
                return null; 

            // The array is sized to the input; each slot is converted independently, and null
            // slots stay null.
            var target = new ProviderInfo[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.ProviderInfo[]? FromServices84(this ProviderInfo[]? source)
        {
            if(source == null)
                return null;
            // The same per-index conversion back to the CRM type.
            var target = new ZenreTix.CRM.Services.ProviderInfo[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}

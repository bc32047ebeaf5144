/*
 * Converts SmsConfig between the ZenreTix.CRM.Services type and the unqualified type in both
 * directions. DefaultSmsCountry, NetServerSmsProvider and NsPluginSender are assigned, and
 * NsPluginConfig is converted by a CustomConverters helper. The object-level CustomConverters hook
 * then receives the source and the result. The array overloads convert each element.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class SmsConfigConverter
    {
        public static SmsConfig? ToServices88(this ZenreTix.CRM.Services.SmsConfig? source)
        {
            // Null in, null out.
            if (source == null)
            {
                return null;
            }
            // NsPluginConfig uses a static CustomConverters call rather than an extension, and
            // this member conversion happens before the object-level hook runs.
            var result = new SmsConfig
            {
                DefaultSmsCountry = source.DefaultSmsCountry,
                NetServerSmsProvider = source.NetServerSmsProvider,
                NsPluginSender = source.NsPluginSender,
                NsPluginConfig = CustomConverters.ToServices88(source.NsPluginConfig),
            };
            // Runs after all four members, including the converted NsPluginConfig, are set.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.SmsConfig? FromServices88(this SmsConfig? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.SmsConfig
            {
                DefaultSmsCountry = source.DefaultSmsCountry,
                NetServerSmsProvider = source.NetServerSmsProvider,
                NsPluginSender = source.NsPluginSender,
                NsPluginConfig = CustomConverters.FromServices88(source.NsPluginConfig),
            };
            // Same order in reverse: member copy, then the hook.
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static SmsConfig?[]? ToServices88(this ZenreTix.CRM.Services.SmsConfig?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Length and positions are preserved, and null elements stay null.
            var result = new SmsConfig?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.SmsConfig?[]? FromServices88(this SmsConfig?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Mirror of the loop above.
            var result = new ZenreTix.CRM.Services.SmsConfig?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}

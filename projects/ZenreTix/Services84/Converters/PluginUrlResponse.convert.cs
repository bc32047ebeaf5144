/*
 * Converts PluginUrlResponse objects between the ZenreTix.CRM.Services types and the Services84
 * types, in both directions, for single objects and for arrays. Each single-object method copies
 * the fields in an object initializer and sends Changes through its own converter overload. It
 * then hands both objects, viewed as Carrier, to CustomConverters. The array methods loop over the
 * single-object ones.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class PluginUrlResponseConverter
    {
        /// <summary>
        /// A null source gives null. Extension methods are static calls, so
        /// source.Changes.ToServices84() still runs when Changes is null, and that overload decides
        /// what a null becomes.
        /// </summary>
        public static PluginUrlResponse ToServices84(this ZenreTix.CRM.Services.PluginUrlResponse source)
        {
            if (source == null) return null;

            var result = new PluginUrlResponse()
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = source.Changes.ToServices84(),
                Url = source.Url
            };
            // This runs after the initializer, so the hook receives a result whose generated
            // fields are already set. Anything it assigns overrides the copied values.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.PluginUrlResponse FromServices84(this PluginUrlResponse source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.PluginUrlResponse()
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = source.Changes.FromServices84(),
                Url = source.Url
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static PluginUrlResponse[] ToServices84(this ZenreTix.CRM.Services.PluginUrlResponse[] source)
        {
            if (source == null) return null;

            var result = new PluginUrlResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.PluginUrlResponse[] FromServices84(this PluginUrlResponse[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.PluginUrlResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}

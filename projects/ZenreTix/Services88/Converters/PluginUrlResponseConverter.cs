/*
 * Converts plugin URL responses between the CRM service model and the Services88 model, for single
 * objects and arrays. The fields mirror the plugin response (success flag, explanations, error
 * code and changed data), plus a Url string that is copied unchanged. Each single-object method
 * copies the fields, delegates Changes to ChangedDataConverter, and then calls the
 * CustomConverters hook.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class PluginUrlResponseConverter
    {
        public static PluginUrlResponse ToServices88(this ZenreTix.CRM.Services.PluginUrlResponse source)
        {
            if (source == null)
                return null;
            // The fields shared with PluginResponse are copied here directly and not through
            // PluginResponseConverter. A field added to both response types therefore has to be
            // mapped in both converters.
            var output = new PluginUrlResponse
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = ChangedDataConverter.ToServices88(source.Changes),
                Url = source.Url
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.PluginUrlResponse FromServices88(this PluginUrlResponse source)
        {
            if (source == null)
                return null;
            // Url is passed through unchanged in both directions, so its value survives a round
            // trip as long as the CustomConverters hooks leave it alone.
            var output = new ZenreTix.CRM.Services.PluginUrlResponse
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = ChangedDataConverter.FromServices88(source.Changes),
                Url = source.Url
            };
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static PluginUrlResponse[] ToServices88(this ZenreTix.CRM.Services.PluginUrlResponse[] source)
        {
            if (source == null)
                return null;
            // The loop keeps the input's order and length, so the caller can match result i to
            // source i; null elements come out as null.
            var output = new PluginUrlResponse[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.PluginUrlResponse[] FromServices88(this PluginUrlResponse[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.PluginUrlResponse[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}

/*
 * Maps WebhookResult between CRM.Services and Services87 both ways, for single objects and arrays.
 * Success and Message are assigned directly, and CustomConverters is then applied to the new
 * object with its source.
 */
namespace ZenreTix.Services87.Converters
{
    public static class WebhookResultConverter
    {
        public static ZenreTix.Services87.WebhookResult ToServices87(this ZenreTix.CRM.Services.WebhookResult source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.WebhookResult
            {
                Success = source.Success,
                Message = source.Message,
            };
            // Runs once both properties are set, so a value it writes to result replaces the
            // copied one.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.WebhookResult FromServices87(this ZenreTix.Services87.WebhookResult source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.WebhookResult
            {
                Success = source.Success,
                Message = source.Message,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// Returns null for null input. Otherwise it returns a same-length array where each index
        /// holds the converted element, or null where the input element was null, so a three-item
        /// input with a null first gives null followed by two converted results.
        /// </summary>
        public static ZenreTix.Services87.WebhookResult[] ToServices87(this ZenreTix.CRM.Services.WebhookResult[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.WebhookResult[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.WebhookResult[] FromServices87(this ZenreTix.Services87.WebhookResult[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.WebhookResult[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}

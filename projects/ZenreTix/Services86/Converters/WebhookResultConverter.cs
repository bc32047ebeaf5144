/*
 * Converts WebhookResult objects between the CRM service type and the Services86 type in both
 * directions. Success and Message are copied unchanged, then CustomConverters receives both
 * objects. The array overloads map each element through the single-object methods and keep
 * positions.
 */
using SRService = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class WebhookResultConverter
    {
        public static WebhookResult ToServices86(this SRService.WebhookResult source)
        {
            if (source == null)
                return null;
            var result = new WebhookResult
            {
                Success = source.Success,
                Message = source.Message
            };
            // Called after the initializer, so it can read and overwrite Success and Message.
            CustomConverters.ToServices86(source, result);
            return result;
        }

        public static SRService.WebhookResult FromServices86(this WebhookResult source)
        {
            if (source == null)
                return null;
            var result = new SRService.WebhookResult
            {
                Success = source.Success,
                Message = source.Message
            };
            CustomConverters.FromServices86(source, result);
            return result;
        }

        public static WebhookResult[] ToServices86(this SRService.WebhookResult[] source)
        {
            if (source == null)
                return null;
            // Null array gives null, empty array gives empty array, and null elements stay null.
            var result = new WebhookResult[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = ToServices86(source[index]);
            return result;
        }

        public static SRService.WebhookResult[] FromServices86(this WebhookResult[] source)
        {
            if (source == null)
                return null;
            var result = new SRService.WebhookResult[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = FromServices86(source[index]);
            return result;
        }
    }
}

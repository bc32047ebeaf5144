/*
 * Converts webhook results, a Success flag and a Message, between the ZenreTix.CRM.Services and
 * Services88 types. Both members are assigned directly, and then a two-argument overload receives
 * source and target. The array methods apply the single-object conversion to each slot.
 */
namespace ZenreTix.Services88.Converters
{
    public static class WebhookResultConverter
    {
        #region Converters

        public static WebhookResult ToServices88(this ZenreTix.CRM.Services.WebhookResult source)
        {
            if (source == null) return null;
            // Success and Message make up the whole initializer in both directions, so a member
            // added to one type also needs a line here and in FromServices88.
            WebhookResult target = new WebhookResult
            {
                Success = source.Success,
                Message = source.Message
            };
            // This call runs after the initializer, so anything it sets on target wins.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.WebhookResult FromServices88(this WebhookResult source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.WebhookResult target = new ZenreTix.CRM.Services.WebhookResult
            {
                Success = source.Success,
                Message = source.Message
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null in gives null out; otherwise the result keeps length and order, and null results
        /// stay null.
        /// </summary>
        public static WebhookResult[] ToServices88(this ZenreTix.CRM.Services.WebhookResult[] source)
        {
            if (source == null) return null;
            WebhookResult[] target = new WebhookResult[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Mirrors the array method above.
        /// </summary>
        public static ZenreTix.CRM.Services.WebhookResult[] FromServices88(this WebhookResult[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.WebhookResult[] target = new ZenreTix.CRM.Services.WebhookResult[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}

/*
 * Converts Webhook definitions between CRM.Services and Services87 in both directions, singly or
 * as arrays. The single-object methods build and return the result in one expression with no
 * CustomConverters step, so nothing adjusts the object after the property copy. State, Headers,
 * Properties and the two associate members are converted through nested extensions. Registered and
 * Updated are re-tagged as DateTimeKind.Unspecified only toward Services87, and the rest,
 * including Secret and TargetUrl, is assigned directly.
 */
namespace ZenreTix.Services87.Converters
{
    public static class WebhookConverter
    {
        public static ZenreTix.Services87.Webhook ToServices87(this ZenreTix.CRM.Services.Webhook source)
        {
            if (source is null)
            {
                return null;
            }

            // Registered and Updated pass through SpecifyKind, which keeps their ticks and clock
            // reading and only sets Kind to Unspecified. Because the object is returned directly,
            // this initializer is the only place the Services87 Webhook gets its values.
            return new ZenreTix.Services87.Webhook
            {
                WebhookId = source.WebhookId,
                Name = source.Name,
                Events = source.Events,
                TargetUrl = source.TargetUrl,
                Secret = source.Secret,
                State = source.State.ToServices87(),
                Type = source.Type,
                Headers = source.Headers.ToServices87(),
                Properties = source.Properties.ToServices87(),
                Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
                RegisteredAssociate = source.RegisteredAssociate.ToServices87(),
                Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
                UpdatedAssociate = source.UpdatedAssociate.ToServices87(),
            };
        }

        public static ZenreTix.CRM.Services.Webhook FromServices87(this ZenreTix.Services87.Webhook source)
        {
            if (source is null)
            {
                return null;
            }

            // Registered and Updated are assigned without SpecifyKind here, so their Kind survives
            // the conversion back.
            return new CRM.Services.Webhook
            {
                WebhookId = source.WebhookId,
                Name = source.Name,
                Events = source.Events,
                TargetUrl = source.TargetUrl,
                Secret = source.Secret,
                State = source.State.FromServices87(),
                Type = source.Type,
                Headers = source.Headers.FromServices87(),
                Properties = source.Properties.FromServices87(),
                Registered = source.Registered,
                RegisteredAssociate = source.RegisteredAssociate.FromServices87(),
                Updated = source.Updated,
                UpdatedAssociate = source.UpdatedAssociate.FromServices87(),
            };
        }

        /// <summary>
        /// Null gives null. Otherwise each element, null or not, is converted at the same index by
        /// the single-object overload.
        /// </summary>
        public static ZenreTix.Services87.Webhook[] ToServices87(this ZenreTix.CRM.Services.Webhook[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.Webhook[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.Webhook[] FromServices87(this ZenreTix.Services87.Webhook[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Webhook[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}

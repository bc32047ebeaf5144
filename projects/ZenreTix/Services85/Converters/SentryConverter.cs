/*
 * Converts Sentry objects between the internal ZenreTix.CRM.Services model and the Services85
 * model without copying any property itself.
 */
namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class SentryConverter
    {
        public static Sentry ToServices85(this Internal.Sentry source)
        {
            if (source == null) 
                return null;

            // The initializer is empty, so beyond what the constructor sets, the target's content
            // comes from the CustomConverters call below. Without that call, any non-null source
            // would return a freshly constructed Sentry.
            var target = new Sentry
            {
            };
            
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static Internal.Sentry FromServices85(this Sentry source)
        {
            if (source == null) 
                return null;

            var target = new Internal.Sentry
            {
            };
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Keeps length and null positions; each non-null element gets its own new Sentry.
        /// </summary>
        public static Sentry[] ToServices85(this Internal.Sentry[] source)
        {
            if (source == null)
                return null;

            var target = new Sentry[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static Internal.Sentry[] FromServices85(this Sentry[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.Sentry[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}

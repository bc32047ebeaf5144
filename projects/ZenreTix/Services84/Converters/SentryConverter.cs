/*
 * Converts Sentry objects between the ZenreTix.CRM.Services type and the Services84 type. No
 * member is copied in these methods. Each single-object method creates a new target and leaves all
 * of its content to CustomConverters. The array methods apply that per element.
 */
using System;

using SentryProxy84 = ZenreTix.CRM.Services.Sentry;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class SentryConverter
    {
        public static Sentry ToServices84(this ZenreTix.CRM.Services.Sentry source)
        {
            if (source == null)
                return null;

            // The target starts out default-constructed. Whatever it holds afterwards comes only
            // from the CustomConverters call below; without that call, every non-null input would
            // map to a default Sentry.
            var converted = new Sentry();
            CustomConverters.ToServices84( source, converted );
            return converted;
        }

        [Obsolete( "Use server-side method from Sentry type instead" )]
        public static ZenreTix.CRM.Services.Sentry FromServices84(this Sentry source)
        {
            if (source == null)
                return null;

            // Same in reverse: a new target filled only by the custom step.
            var converted = new ZenreTix.CRM.Services.Sentry();
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        public static Sentry[] ToServices84(this ZenreTix.CRM.Services.Sentry[] source)
        {
            if (source == null)
                return null;

            // Length and order follow the source, and null entries stay null.
            var converted = new Sentry[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.Services.Sentry[] FromServices84(this Sentry[] source)
        {
            if (source == null)
                return null;

            var converted = new ZenreTix.CRM.Services.Sentry[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}

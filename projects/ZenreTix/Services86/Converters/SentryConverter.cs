/*
 * Converts Sentry objects between the CRM service model and the Services86 model, singly or as
 * arrays. No property is copied here. A new empty target is created, and CustomConverters alone
 * decides what it receives.
 */
#pragma warning disable 1591

namespace ZenreTix.Services86.Converters
{
    using System;
    using ZenreTix.Services86;
    using ZenreTix.Util;

    using Service = ZenreTix.CRM.Services;

    public static class SentryConverter
    {
        #region From Service to Services
        public static Sentry ToServices86(this Service.Sentry source)
        {
            if (source == null)
            {
                return null;
            }

            // The target starts with only its constructor defaults. If CustomConverters assigns
            // nothing, the result is an empty Sentry, and never null for a non-null source.
            var target = new Sentry();
            CustomConverters.ToServices86(source, target);
            return target;
        }
        #endregion

        #region From Services to Service
        public static Service.Sentry FromServices86(this Sentry source)
        {
            if (source == null)
            {
                return null;
            }

            // Same pattern in reverse: an empty CRM Sentry that only the custom pass fills.
            var target = new Service.Sentry();
            CustomConverters.FromServices86(source, target);
            return target;
        }
        #endregion

        #region Array
        /// <summary>
        /// Sentry
        /// </summary>
        /// <param name="source">Sentry</param>
        /// <returns>Services.Sentry</returns>
        public static Sentry[] ToServices86(this Service.Sentry[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Keeps the source's length and order; null elements stay null.
            var target = new Sentry[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// Sentry
        /// </summary>
        /// <param name="source">Sentry</param>
        /// <returns>Sentry</returns>
        public static Service.Sentry[] FromServices86(this Sentry[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Service.Sentry[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion
    }
}

/*
 * Converts VisibleFor entries between the CRM service model and the Services86 model, singly or as
 * arrays. VisibleId and DisplayValue are copied, and Visibility goes through its own extension
 * conversion. CustomConverters then gets the pair.
 */
#pragma warning disable 1591

namespace ZenreTix.Services86.Converters
{
    using System;
    using ZenreTix.Services86;
    using ZenreTix.Util;

    using Service = ZenreTix.CRM.Services;

    public static class VisibleForConverter
    {
        #region From Service to Services
        public static VisibleFor ToServices86(this Service.VisibleFor source)
        {
            if (source == null)
            {
                return null;
            }

            // Null maps to null. For any other source, a new Services86 VisibleFor is filled, and
            // Visibility is the only member that is converted rather than assigned.
            var target = new VisibleFor
            {
                VisibleId = source.VisibleId,
                Visibility = source.Visibility.ToServices86(),
                DisplayValue = source.DisplayValue,
            };

            // Runs last, so its assignments override the copies above.
            CustomConverters.ToServices86(source, target);
            return target;
        }
        #endregion

        #region From Services to Service
        public static Service.VisibleFor FromServices86(this VisibleFor source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse mapping of the same three members, followed by the FromServices86 custom
            // pass.
            var target = new Service.VisibleFor
            {
                VisibleId = source.VisibleId,
                Visibility = source.Visibility.FromServices86(),
                DisplayValue = source.DisplayValue,
            };

            CustomConverters.FromServices86(source, target);
            return target;
        }
        #endregion

        #region Array
        /// <summary>
        /// VisibleFor
        /// </summary>
        /// <param name="source">VisibleFor</param>
        /// <returns>Services.VisibleFor</returns>
        public static VisibleFor[] ToServices86(this Service.VisibleFor[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Converts index by index, keeping length and order; null elements remain null.
            var target = new VisibleFor[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// VisibleFor
        /// </summary>
        /// <param name="source">VisibleFor</param>
        /// <returns>VisibleFor</returns>
        public static Service.VisibleFor[] FromServices86(this VisibleFor[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Service.VisibleFor[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion
    }
}

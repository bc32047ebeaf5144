/*
 * Converts system event entities between CRM.Services and Services84. Scope and ActivatedBy are
 * passed to the conversion extensions for their types, and the remaining members are copied. In
 * the ToServices84 direction only, Eta and Registered are reset to Kind Unspecified. Each
 * single-object method ends with the CustomConverters pair hook, and the array overloads apply the
 * single-object methods per element.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    public static class SystemEventEntityConverter
    {
        /// <summary>
        /// Returns null for a null source; otherwise it builds a new SystemEventEntity.
        /// </summary>
        public static SystemEventEntity ToServices84(this CRM.Services.SystemEventEntity source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new SystemEventEntity
            {
                SystemEventId = source.SystemEventId,
                Scope = source.Scope.ToServices84(),
                Eta = DateTime.SpecifyKind(source.Eta, DateTimeKind.Unspecified),
                Eventkey = source.Eventkey,
                Eventmess = source.Eventmess,
                ExtraInfo = source.ExtraInfo,
                Owner = source.Owner,
                UpdatedCount = source.UpdatedCount,
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                ActivatedBy = source.ActivatedBy.ToServices84(),
            };

            // Runs after the date handling and the nested conversions, so the hook sees the final
            // target.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Mirrors ToServices84, except that the dates are not touched.
        /// </summary>
        public static CRM.Services.SystemEventEntity FromServices84(this SystemEventEntity source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.SystemEventEntity
            {
                SystemEventId = source.SystemEventId,
                Scope = source.Scope.FromServices84(),
                Eta = source.Eta,
                Eventkey = source.Eventkey,
                Eventmess = source.Eventmess,
                ExtraInfo = source.ExtraInfo,
                Owner = source.Owner,
                UpdatedCount = source.UpdatedCount,
                Registered = source.Registered,
                ActivatedBy = source.ActivatedBy.FromServices84(),
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. Otherwise the result has the same length and order, and null
        /// elements stay null.
        /// </summary>
        public static SystemEventEntity[] ToServices84(this CRM.Services.SystemEventEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new SystemEventEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.SystemEventEntity[] FromServices84(this SystemEventEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.SystemEventEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}

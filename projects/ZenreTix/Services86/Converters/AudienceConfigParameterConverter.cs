/*
 * Maps AudienceConfigParameter between the CRM.Services type and the Services86 type, in both
 * directions and for single objects or arrays. Each single-object converter copies the fields one
 * by one, then calls a CustomConverters hook with both objects. The array converters reuse the
 * single-object converters for each element.
 */
using System;

namespace ZenreTix.Services86.Converters {
    using Services;

    public static class AudienceConfigParameterConverter {

        /// <summary>
        /// A null source returns null, so callers can chain conversions without checking first.
        /// </summary>
        public static AudienceConfigParameter ToServices86(this ZenreTix.CRM.Services.AudienceConfigParameter source) {
            if (source is null) {
                return null;
            }

            // SpecifyKind keeps the ticks but relabels both dates as Unspecified, so a Utc or
            // Local value reaches the Services86 side with no Kind.
            AudienceConfigParameter ret = new AudienceConfigParameter {
                AudienceLayoutId = source.AudienceLayoutId,
                Name = source.Name,
                Value = source.Value,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy,
                UpdatedBy = source.UpdatedBy
            };

            // The hook runs after the object initializer, so it sees every copied field and can
            // overwrite any of them.
            CustomConverters.ToServices86(source, ret);
            return ret;
        }

        /// <summary>
        /// Dates come back with the Unspecified Kind set by ToServices86, since this direction does
        /// not restore the original Kind.
        /// </summary>
        public static ZenreTix.CRM.Services.AudienceConfigParameter FromServices86(this AudienceConfigParameter source) {
            if (source is null) {
                return null;
            }

            ZenreTix.CRM.Services.AudienceConfigParameter ret = new ZenreTix.CRM.Services.AudienceConfigParameter {
                AudienceLayoutId = source.AudienceLayoutId,
                Name = source.Name,
                Value = source.Value,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                CreatedBy = source.CreatedBy,
                UpdatedBy = source.UpdatedBy
            };

            CustomConverters.FromServices86(source, ret);
            return ret;
        }

        /// <summary>
        /// Returns a new array of the same length and order; a null element stays null, and an
        /// empty array gives an empty array.
        /// </summary>
        public static AudienceConfigParameter[] ToServices86(this ZenreTix.CRM.Services.AudienceConfigParameter[] source) {
            if (source is null) {
                return null;
            }

            AudienceConfigParameter[] ret = new AudienceConfigParameter[source.Length];
            for (int i = 0; i < source.Length; i++) {
                ret[i] = source[i].ToServices86();
            }

            return ret;
        }

        public static ZenreTix.CRM.Services.AudienceConfigParameter[] FromServices86(this AudienceConfigParameter[] source) {
            if (source is null) {
                return null;
            }

            ZenreTix.CRM.Services.AudienceConfigParameter[] ret = new ZenreTix.CRM.Services.AudienceConfigParameter[source.Length];
            for (int i = 0; i < source.Length; i++) {
                ret[i] = source[i].FromServices86();
            }

            return ret;
        }
    }
}

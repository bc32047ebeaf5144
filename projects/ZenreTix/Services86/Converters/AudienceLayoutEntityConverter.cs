/*
 * Maps AudienceLayoutEntity between the CRM.Services type and the Services86 type, in both
 * directions and for single objects or arrays. Each single-object converter copies the scalar
 * fields, relabels the dates, and converts the CreatedBy and UpdatedBy references through their
 * own extension converters. A CustomConverters hook then gets both objects. The array forms apply
 * the single-object converter to each element in order.
 */
using System;

namespace ZenreTix.Services86.Converters {
    using Services;

    public static class AudienceLayoutEntityConverter {

        /// <summary>
        /// A null source gives null; otherwise the result is a new object.
        /// </summary>
        public static AudienceLayoutEntity ToServices86(this ZenreTix.CRM.Services.AudienceLayoutEntity source) {
            if (source is null) {
                return null;
            }

            // CreatedBy and UpdatedBy go through a ToServices86 extension rather than being
            // copied, so each side gets its own type. Both dates keep their ticks but become
            // DateTimeKind.Unspecified.
            AudienceLayoutEntity ret = new AudienceLayoutEntity {
                AudienceLayoutId = source.AudienceLayoutId,
                InstanceLayout = source.InstanceLayout,
                InstanceName = source.InstanceName,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy.ToServices86(),
                UpdatedBy = source.UpdatedBy.ToServices86()
            };

            // The hook runs last, so it can adjust any field the initializer set.
            CustomConverters.ToServices86(source, ret);
            return ret;
        }

        /// <summary>
        /// Dates come back with the Kind they have on the Services86 object and are not relabelled
        /// here. The two user references are converted back with FromServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.AudienceLayoutEntity FromServices86(this AudienceLayoutEntity source) {
            if (source is null) {
                return null;
            }

            ZenreTix.CRM.Services.AudienceLayoutEntity ret = new ZenreTix.CRM.Services.AudienceLayoutEntity {
                AudienceLayoutId = source.AudienceLayoutId,
                InstanceLayout = source.InstanceLayout,
                InstanceName = source.InstanceName,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                CreatedBy = source.CreatedBy.FromServices86(),
                UpdatedBy = source.UpdatedBy.FromServices86()
            };

            CustomConverters.FromServices86(source, ret);
            return ret;
        }

        /// <summary>
        /// Creates a new array of the same length and order. Null elements become null through the
        /// single-object converter's null check.
        /// </summary>
        public static AudienceLayoutEntity[] ToServices86(this ZenreTix.CRM.Services.AudienceLayoutEntity[] source) {
            if (source is null) {
                return null;
            }

            AudienceLayoutEntity[] ret = new AudienceLayoutEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                ret[i] = source[i].ToServices86();
            }

            return ret;
        }

        public static ZenreTix.CRM.Services.AudienceLayoutEntity[] FromServices86(this AudienceLayoutEntity[] source) {
            if (source is null) {
                return null;
            }

            ZenreTix.CRM.Services.AudienceLayoutEntity[] ret = new ZenreTix.CRM.Services.AudienceLayoutEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                ret[i] = source[i].FromServices86();
            }

            return ret;
        }
    }
}

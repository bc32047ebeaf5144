/*
 * Maps list records between the CRM.Services contract and the Services87 contract as extension
 * methods, with one pair for single objects and one pair for arrays. Each single-object method
 * builds a fresh target by assigning fields one by one, then hands the source and the target to
 * the CustomConverters hook before returning. The array methods copy nothing themselves: they call
 * the single-object overload for each slot, so null handling and the hook apply per element.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies ListEntity in both directions; the flags, Rank and ListType are taken over unchanged.
    /// </summary>
    public static class ListEntityConverter {
        /// <summary>
        /// Returns a new object, never the source. A null source returns before the hook is
        /// reached, so the hook is only called with non-null arguments.
        /// </summary>
        public static ZenreTix.Services87.ListEntity? ToServices87(this ZenreTix.CRM.Services.ListEntity? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.ListEntity {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                IsCustomList = source.IsCustomList,
                IsMDOList = source.IsMDOList,
                UseGroupsAndHeadings = source.UseGroupsAndHeadings,
                ListType = source.ListType,
                InUseByUserDefinedFields = source.InUseByUserDefinedFields
            };

            // The custom hook gets both objects after the plain copy and may change the result.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        /// <summary>
        /// Mirrors ToServices87 with the source and target types swapped. The ten assigned
        /// properties must match that list, or a property is lost on a round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.ListEntity? FromServices87(this ZenreTix.Services87.ListEntity? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.ListEntity {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                IsCustomList = source.IsCustomList,
                IsMDOList = source.IsMDOList,
                UseGroupsAndHeadings = source.UseGroupsAndHeadings,
                ListType = source.ListType,
                InUseByUserDefinedFields = source.InUseByUserDefinedFields
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.ListEntity[]? ToServices87(this ZenreTix.CRM.Services.ListEntity[]? source) {
            if (source == null) {
                return null;
            }

            // Output length always equals input length; no filtering of deleted or null entries
            // happens here.
            var array = new ZenreTix.Services87.ListEntity[source.Length];
            // Because source[ii] has the element type, this call resolves to the single-object
            // overload. For example, a three-item input with null at index 1 gives a three-item
            // result with null at index 1, and the hook is called twice.
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        /// <summary>
        /// Same element-wise pattern back to the CRM.Services type. A zero-length input yields a
        /// new zero-length array, not null.
        /// </summary>
        public static ZenreTix.CRM.Services.ListEntity[]? FromServices87(this ZenreTix.Services87.ListEntity[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.ListEntity[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}

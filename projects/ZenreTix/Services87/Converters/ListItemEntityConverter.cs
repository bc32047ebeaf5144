/*
 * Converts list item records between the CRM.Services and Services87 shapes. The single-object
 * methods copy six properties into a new instance and then call the CustomConverters hook with
 * both objects. The array methods delegate each slot to the single-object method.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies ListItemEntity; UdListDefinitionId is passed through as is, so it must have the same
    /// meaning on both sides.
    /// </summary>
    public static class ListItemEntityConverter {
        /// <summary>
        /// A null input returns null without calling the hook; otherwise the result is always a
        /// separate new instance.
        /// </summary>
        public static ZenreTix.Services87.ListItemEntity? ToServices87(this ZenreTix.CRM.Services.ListItemEntity? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.ListItemEntity {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                UdListDefinitionId = source.UdListDefinitionId,
                Rank = source.Rank
            };

            // Runs after the initializer, so it sees and may replace every copied value.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        /// <summary>
        /// Copies the same six properties as ToServices87 in reverse, so a property added to one
        /// initializer but not the other is lost on a round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.ListItemEntity? FromServices87(this ZenreTix.Services87.ListItemEntity? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.ListItemEntity {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                UdListDefinitionId = source.UdListDefinitionId,
                Rank = source.Rank
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.ListItemEntity[]? ToServices87(this ZenreTix.CRM.Services.ListItemEntity[]? source) {
            if (source == null) {
                return null;
            }

            // Null slots stay null, and order is kept, which matters when callers rely on Rank
            // order.
            var array = new ZenreTix.Services87.ListItemEntity[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        /// <summary>
        /// Uses the element overload for each slot, so the hook runs once per non-null element. An
        /// empty input gives a new empty array, which callers can tell apart from the null returned
        /// for a null input.
        /// </summary>
        public static ZenreTix.CRM.Services.ListItemEntity[]? FromServices87(this ZenreTix.Services87.ListItemEntity[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.ListItemEntity[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}

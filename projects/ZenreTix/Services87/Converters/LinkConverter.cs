/*
 * Converts link records, which carry an entity name, an id, a description, extra info and a link
 * id, between the CRM service and Services87 models. Every field is copied by direct assignment
 * with no type conversion, after which CustomConverters receives both objects; the array overloads
 * apply the element conversion index by index.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    public static class LinkConverter {
        public static ZenreTix.Services87.Link? ToServices87(this ZenreTix.CRM.Services.Link? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.Link {
                EntityName = source.EntityName,
                Id = source.Id,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                LinkId = source.LinkId
            };

            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        public static ZenreTix.CRM.Services.Link? FromServices87(this ZenreTix.Services87.Link? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.Link {
                EntityName = source.EntityName,
                Id = source.Id,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                LinkId = source.LinkId
            };

            // The reverse direction also runs after the copy, so both directions pass through
            // CustomConverters in the same order.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.Link[]? ToServices87(this ZenreTix.CRM.Services.Link[]? source) {
            if (source == null) {
                return null;
            }

            // Each element is converted independently; for a null entry at index 1 the result also
            // holds null at index 1, and the loop carries on.
            var array = new ZenreTix.Services87.Link[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.Link[]? FromServices87(this ZenreTix.Services87.Link[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.Link[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}

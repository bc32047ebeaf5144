/*
 * Converts localized text entries between the CRM service and Services87 models, for single
 * objects and arrays. Language id, resource id, text, localized text id and the built-in flag are
 * assigned directly, while the text type goes through LocalizedTextTypeConverter rather than
 * direct assignment. After the copy, CustomConverters receives the source and target; the array
 * overloads repeat the element conversion per index.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    using System;

    public static class LocalizedTextConverter {
        public static ZenreTix.Services87.LocalizedText? ToServices87(this ZenreTix.CRM.Services.LocalizedText? source) {
            if (source == null) {
                return null;
            }

            // Type is the only member here that is not assigned as-is; its mapping comes from
            // LocalizedTextTypeConverter and has to stay in step with the FromServices87 direction
            // below for a round trip to give back the same type.
            var value = new ZenreTix.Services87.LocalizedText {
                LanguageId = source.LanguageId,
                ResourceId = source.ResourceId,
                Text = source.Text,
                Type = LocalizedTextTypeConverter.ToServices87(source.Type),
                LocalizedTextId = source.LocalizedTextId,
                IsBuiltIn = source.IsBuiltIn
            };

            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        public static ZenreTix.CRM.Services.LocalizedText? FromServices87(this ZenreTix.Services87.LocalizedText? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.LocalizedText {
                LanguageId = source.LanguageId,
                ResourceId = source.ResourceId,
                Text = source.Text,
                Type = LocalizedTextTypeConverter.FromServices87(source.Type),
                LocalizedTextId = source.LocalizedTextId,
                IsBuiltIn = source.IsBuiltIn
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.LocalizedText[]? ToServices87(this ZenreTix.CRM.Services.LocalizedText[]? source) {
            if (source == null) {
                return null;
            }

            // Null input returns null rather than an empty array, so callers can tell an absent
            // list from an empty one.
            var array = new ZenreTix.Services87.LocalizedText[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.LocalizedText[]? FromServices87(this ZenreTix.Services87.LocalizedText[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.LocalizedText[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}

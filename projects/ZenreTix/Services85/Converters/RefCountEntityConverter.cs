/*
 * Converts reference-count records between the CRM service model and the Services85 model, singly
 * or by array. SuggestedRecords is handed to MDOListItemConverter, so any child items nested under
 * the suggestions are converted too. The remaining fields are assigned directly. Each single
 * conversion finishes with the CustomConverters hook.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    public static class RefCountEntityConverter
    {
        public static Services85.RefCountEntity ToServices85(this ZenreTix.CRM.Services.RefCountEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // SuggestedRecords is the only member converted rather than copied. A null value stays
            // null, because MDOListItemConverter returns null for null in both its overloads.
            var result = new Services85.RefCountEntity()
            {
                RefCountsId = source.RefCountsId,
                Field = source.Field,
                RecordId = source.RecordId,
                SuggestedRecords = MDOListItemConverter.ToServices85(source.SuggestedRecords),
                CurrentValue = source.CurrentValue,
                TravelPrefix = source.TravelPrefix,
                SatPrefix = source.SatPrefix,
                Allocate = source.Allocate,
                Unique = source.Unique,
                ReadOnly = source.ReadOnly,
                AllowBlank = source.AllowBlank,
            };
            // Called after SuggestedRecords, including any nested child items, has been fully
            // converted.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.RefCountEntity FromServices85(this Services85.RefCountEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse mapping with the same field list; SuggestedRecords goes back through
            // MDOListItemConverter.FromServices85.
            var result = new ZenreTix.CRM.Services.RefCountEntity()
            {
                RefCountsId = source.RefCountsId,
                Field = source.Field,
                RecordId = source.RecordId,
                SuggestedRecords = MDOListItemConverter.FromServices85(source.SuggestedRecords),
                CurrentValue = source.CurrentValue,
                TravelPrefix = source.TravelPrefix,
                SatPrefix = source.SatPrefix,
                Allocate = source.Allocate,
                Unique = source.Unique,
                ReadOnly = source.ReadOnly,
                AllowBlank = source.AllowBlank,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.RefCountEntity[] ToServices85(this ZenreTix.CRM.Services.RefCountEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Length and order are kept. Null elements are passed to the single converter, which
            // returns null for them.
            var result = new ZenreTix.Services85.RefCountEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.RefCountEntity[] FromServices85(this ZenreTix.Services85.RefCountEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop with the same rules: one output slot per input slot, null in gives null
            // out.
            var result = new ZenreTix.CRM.Services.RefCountEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}

/*
 * Converts quote line configuration records between the CRM service type and the Services86 type,
 * in both directions, for one object or an array. A single-object call returns null for null
 * input. Otherwise it assigns every listed field directly, with no nested converter, and then
 * hands the source and the new object to CustomConverters. The array overloads apply the
 * single-object method to each element in turn.
 */
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuoteLineConfigurationConverter
    {
        public static QuoteLineConfiguration ToServices86(this global::ZenreTix.CRM.Services.QuoteLineConfiguration source)
        {
            // A null source returns null, which lets the array loops map null elements to null
            // slots.
            if (source == null)
            {
                return null;
            }
            var retVal = new QuoteLineConfiguration
            {
                QuoteLineConfigurationId = source.QuoteLineConfigurationId,
                FieldName = source.FieldName,
                Label = source.Label,
                Tooltip = source.Tooltip,
                Editable = source.Editable,
                InUse = source.InUse,
                Mandatory = source.Mandatory,
                Rank = source.Rank,
                RestrictEdit = source.RestrictEdit
            };
            // This runs after the initializer, so anything it sets on retVal overrides the copied
            // value.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteLineConfiguration FromServices86(this QuoteLineConfiguration source)
        {
            if (source == null)
            {
                return null;
            }
            // These are the same nine fields as the forward direction. Keep the two lists in step,
            // or a field is lost on one leg.
            var retVal = new global::ZenreTix.CRM.Services.QuoteLineConfiguration
            {
                QuoteLineConfigurationId = source.QuoteLineConfigurationId,
                FieldName = source.FieldName,
                Label = source.Label,
                Tooltip = source.Tooltip,
                Editable = source.Editable,
                InUse = source.InUse,
                Mandatory = source.Mandatory,
                Rank = source.Rank,
                RestrictEdit = source.RestrictEdit
            };
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        public static QuoteLineConfiguration[] ToServices86(this global::ZenreTix.CRM.Services.QuoteLineConfiguration[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output array matches the input length, and position i holds the converted
            // element i. Empty input gives empty output.
            QuoteLineConfiguration[] retVal = new QuoteLineConfiguration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteLineConfiguration[] FromServices86(this QuoteLineConfiguration[] source)
        {
            if (source == null)
            {
                return null;
            }
            // This is the reverse of the array overload above, with the same length, order and
            // null handling.
            global::ZenreTix.CRM.Services.QuoteLineConfiguration[] retVal = new global::ZenreTix.CRM.Services.QuoteLineConfiguration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}

/*
 * Converts Source items between the CRM service model and the Services85 model, singly or by
 * array. Each item is a copy of Id, Value and Tooltip followed by the CustomConverters hook.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    public static class SourceConverter
    {
        public static Services85.Source ToServices85(this ZenreTix.CRM.Services.Source source)
        {
            if (source == null)
            {
                return null;
            }
            // No field is transformed; the three values are assigned as they are, in both
            // directions.
            var result = new Services85.Source()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook is called last, with the source and the already filled result.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.Source FromServices85(this Services85.Source source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.Source()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.Source[] ToServices85(this ZenreTix.CRM.Services.Source[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Each index maps to the same index, so [x, null] becomes [x', null]. An empty input
            // gives an empty output.
            var result = new ZenreTix.Services85.Source[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.Source[] FromServices85(this ZenreTix.Services85.Source[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop with the same length, order and null rules.
            var result = new ZenreTix.CRM.Services.Source[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}

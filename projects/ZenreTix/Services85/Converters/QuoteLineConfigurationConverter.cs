/*
 * Converts quote line configuration records between ZenreTix.CRM.Services.QuoteLineConfiguration
 * and the unqualified QuoteLineConfiguration type seen from this namespace: ToServices85 goes one
 * way and FromServices85 goes back. The single-object methods copy nine properties one to one in
 * an object initializer. They then pass the new object to a two-argument overload on the source
 * before returning it. The array methods reuse the single-object methods element by element.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteLineConfigurationConverter
    {
        public static QuoteLineConfiguration ToServices85(this ZenreTix.CRM.Services.QuoteLineConfiguration source)
        {
            // A null source yields null rather than an exception, which is what lets the array
            // methods below pass null elements straight through.
            if (source is null)
                return null;

            var result = new QuoteLineConfiguration
            {
                QuoteLineConfigurationId = source.QuoteLineConfigurationId,
                FieldName = source.FieldName,
                Label = source.Label,
                Tooltip = source.Tooltip,
                Editable = source.Editable,
                InUse = source.InUse,
                Mandatory = source.Mandatory,
                Rank = source.Rank,
                RestrictEdit = source.RestrictEdit,
            };

            // Called only after every initializer property is set, so whatever that overload
            // writes onto result lands on top of the copied values.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteLineConfiguration FromServices85(this QuoteLineConfiguration source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteLineConfiguration
            {
                QuoteLineConfigurationId = source.QuoteLineConfigurationId,
                FieldName = source.FieldName,
                Label = source.Label,
                Tooltip = source.Tooltip,
                Editable = source.Editable,
                InUse = source.InUse,
                Mandatory = source.Mandatory,
                Rank = source.Rank,
                RestrictEdit = source.RestrictEdit,
            };

            source.FromServices85(result);

            return result;
        }

        public static QuoteLineConfiguration[] ToServices85(this ZenreTix.CRM.Services.QuoteLineConfiguration[] source)
        {
            if (source is null)
                return null;

            var result = new QuoteLineConfiguration[source.Length];
            // result[i] always comes from source[i], so order and length are kept and an empty
            // array gives an empty array.
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteLineConfiguration[] FromServices85(this QuoteLineConfiguration[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteLineConfiguration[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}

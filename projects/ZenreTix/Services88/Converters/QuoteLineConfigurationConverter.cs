/*
 * Copies the configuration of one quote line field between the CRM service model and the
 * Services88 model. This covers its field name, label, tooltip and rank, and the flags for
 * editable, in use, mandatory and restricted editing. Every member is a plain assignment with no
 * nested conversion. Beyond copying, the only logic is the null check and the custom hook that
 * each single-object method calls last. The array methods apply the single-object method to each
 * element by index.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuoteLineConfigurationConverter
    {
        public static ZenreTix.Services88.QuoteLineConfiguration ToServices88(this ZenreTix.CRM.Services.QuoteLineConfiguration source)
        {
            // Null in, null out. The array methods rely on this to keep null elements as null.
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuoteLineConfiguration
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

            // The hook runs after all nine fields are set, so its writes override the copied
            // values.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteLineConfiguration FromServices88(this ZenreTix.Services88.QuoteLineConfiguration source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuoteLineConfiguration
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

            // The reverse hook is likewise called after the copy, so what it writes is kept.
            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuoteLineConfiguration[] ToServices88(this ZenreTix.CRM.Services.QuoteLineConfiguration[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.Services88.QuoteLineConfiguration[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteLineConfiguration[] FromServices88(this ZenreTix.Services88.QuoteLineConfiguration[] source)
        {
            if (source == null) {
                return null;
            }

            // The result has the same length and order as source, and an empty array gives an
            // empty array.
            var destination = new ZenreTix.CRM.Services.QuoteLineConfiguration[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}

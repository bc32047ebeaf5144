/*
 * Maps per-field settings for quote lines between the CRM service type and the Services87 type.
 * Each setting has a field name, a label, a tooltip, and editable, in-use, mandatory, rank and
 * restricted-edit values. Every property is a direct assignment with no nested converter. The only
 * other logic is the null check, the CustomConverters call after the initializer, and the
 * element-by-element array loops.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuoteLineConfigurationConverter
    {
		public static QuoteLineConfiguration ToServices87(this ZenreTix.CRM.Services.QuoteLineConfiguration source)
        {
            // A null configuration maps to null rather than to an object with default flags.
            if( source is object)
            {
                QuoteLineConfiguration res = new QuoteLineConfiguration {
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
					// Any extra handling for a configuration has to live in this hook, because the
					// initializer only copies the nine listed properties.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuoteLineConfiguration FromServices87(this QuoteLineConfiguration source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.QuoteLineConfiguration res = new ZenreTix.CRM.Services.QuoteLineConfiguration {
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
					// The same nine properties are copied back, then the hook runs on the CRM
					// object.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuoteLineConfiguration[] ToServices87(this ZenreTix.CRM.Services.QuoteLineConfiguration[] source)
        {
            if( source == null)
            {
                return null;
            }

            // A configuration array of n items gives n items in the same order; a null entry stays
            // null.
            var results = new QuoteLineConfiguration[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuoteLineConfiguration[] FromServices87(this QuoteLineConfiguration[] source)
        {
            if( source == null)
            {
                return null;
            }
            // The reverse loop uses the FromServices87 single-object overload for each index.
            var results = new ZenreTix.CRM.Services.QuoteLineConfiguration[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}

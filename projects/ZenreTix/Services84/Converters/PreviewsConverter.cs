/*
 * Converts previews objects between the CRM service model and the Services84 model. The
 * initializers assign no members, so each single-item method creates an empty target and relies on
 * CustomConverters to fill it. Null input maps to null, and the array overloads convert each
 * element through the single-item methods.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class PreviewsConverter {
        public static Previews? ToServices84 (this ZenreTix.CRM.Services.Previews? source)
        {
            if (source == null)
                return null;
            // Empty on purpose of the mapping shown: without the hook, the result would carry only
            // the type's default values.
            var target = new Previews
            {
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Previews? FromServices84(this Previews? source)
        {
            if(source==null)
                return null;
            // Also empty in this direction; only CustomConverters moves data across.
            var target = new ZenreTix.CRM.Services.Previews
            {
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static Previews[]? ToServices84(this ZenreTix.CRM.Services.Previews[]? source)
        {
            if (source == null) 
                return null; 

            // The output keeps the input length and order; null elements stay null.
            var target = new Previews[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 
        }

        public static ZenreTix.CRM.Services.Previews[]? FromServices84(this Previews[]? source)
        {
            if(source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Previews[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}

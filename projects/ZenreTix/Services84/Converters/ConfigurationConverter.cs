/*
 * Converts configuration objects between the CRM service model and the Services84 model. The
 * object initializers assign no members, so each single-item method creates an empty target and
 * leaves all content to CustomConverters. Null input gives null, and the array overloads map each
 * element through the single-item methods.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class ConfigurationConverter {
        public static Configuration? ToServices84 (this ZenreTix.CRM.Services.Configuration? source)
        {
            if (source == null)
                return null;
            // Nothing is copied here; without the CustomConverters call, the result would hold
            // only the type's default values.
            var target = new Configuration
            {
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Configuration? FromServices84(this Configuration? source)
        {
            if(source==null)
                return null;
            // Also empty in this direction, so data reaches the CRM object only through the hook.
            var target = new ZenreTix.CRM.Services.Configuration
            {
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static Configuration[]? ToServices84(this ZenreTix.CRM.Services.Configuration[]? source)
        {
            if (source == null) 
                return null; 

            // The array keeps the source's length and order; null elements stay null.
            var target = new Configuration[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 
        }

        public static ZenreTix.CRM.Services.Configuration[]? FromServices84(this Configuration[]? source)
        {
            if(source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Configuration[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}

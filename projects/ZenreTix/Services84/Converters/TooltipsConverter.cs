/*
 * Converts tooltips objects between the CRM service model and the Services84 model. The object
 * initializers assign no members, so each single-item method produces an empty target and leaves
 * all content to CustomConverters. Null input gives null, and the array overloads map each element
 * through the single-item methods.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class TooltipsConverter {
        public static Tooltips? ToServices84 (this ZenreTix.CRM.Services.Tooltips? source)
        {
            if (source == null)
                return null;
            // Nothing is copied here; without the hook call that follows, the result would hold
            // only default values.
            var target = new Tooltips
            {
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Tooltips? FromServices84(this Tooltips? source)
        {
            if(source==null)
                return null;
            // Empty in this direction too, so data reaches the CRM object only through the hook.
            var target = new ZenreTix.CRM.Services.Tooltips
            {
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static Tooltips[]? ToServices84(this ZenreTix.CRM.Services.Tooltips[]? source)
        {
            if (source == null) 
                return null; 

            // Length and element order are kept, and a null element stays null.
            var target = new Tooltips[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 
        }

        public static ZenreTix.CRM.Services.Tooltips[]? FromServices84(this Tooltips[]? source)
        {
            if(source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Tooltips[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}

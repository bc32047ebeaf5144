/*
 * Converts navigator company entries between the CRM service model and the Services84 model, both
 * ways. Id, value and tooltip are assigned directly, then CustomConverters runs with both objects.
 * Single-item methods return null for null input, and the array overloads apply them at each
 * index.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class NavigatorCompanyConverter {
        public static NavigatorCompany? ToServices84 (this ZenreTix.CRM.Services.NavigatorCompany? source)
        {
            if (source == null)
                return null;
            // All three members are plain assignments; there is no conversion call in this
            // mapping.
            var target = new NavigatorCompany
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Runs after the initializer, so it sees the copied id, value and tooltip.
            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.NavigatorCompany? FromServices84(this NavigatorCompany? source)
        {
            if(source==null)
                return null;
            var target = new ZenreTix.CRM.Services.NavigatorCompany
            {
                Id=source.Id,
                Value=source.Value,
                Tooltip=source.Tooltip,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static NavigatorCompany[]? ToServices84(this ZenreTix.CRM.Services.NavigatorCompany[]? source)
        {
            if (source == null) 
                return null; 

            // Length and order are preserved, and null elements stay null.
            var target = new NavigatorCompany[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.NavigatorCompany[]? FromServices84(this NavigatorCompany[]? source)
        {
            if(source == null)
                return null;
            // The same element-wise conversion in the reverse direction.
            var target = new ZenreTix.CRM.Services.NavigatorCompany[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}

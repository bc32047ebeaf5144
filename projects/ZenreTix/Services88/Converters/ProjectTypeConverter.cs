/*
 * Converts a project type between the CRM service model and the Services88 model by copying Id,
 * Value and Tooltip, then calling CustomConverters on the pair. Null input returns null, and the
 * array methods convert each element in place order.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ProjectTypeConverter
    {
        
        /// <summary>
        /// Returns a new Services88 type. ProjectEntityConverter uses this for the ProjectType
        /// property of a project entity.
        /// </summary>
        public static ProjectType ToServices88(this ZenreTix.CRM.Services.ProjectType source)
        {
            if (source == null)
            {
                return null;
            }
            
            var target = new ProjectType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            
            // Runs once all three properties are assigned.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectType FromServices88(this ProjectType source)
        {
            if (source == null)
            {
                return null;
            }
            
            // Mirror of ToServices88 with the same three properties.
            var target = new ZenreTix.CRM.Services.ProjectType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.ProjectType[] ToServices88(this ZenreTix.CRM.Services.ProjectType[] source)
        {
            if (source == null)
                return null;
            
            // The output keeps the input's length and order. Null elements map to null, and an
            // empty array stays empty.
            var target = new Services88.ProjectType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectType[] FromServices88(this Services88.ProjectType[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ProjectType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}

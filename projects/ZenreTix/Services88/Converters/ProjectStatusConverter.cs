/*
 * Converts a project status between the CRM service model and the Services88 model by copying Id,
 * Value and Tooltip. It then lets CustomConverters adjust the new object. Null input returns null,
 * and the array methods apply the single-object conversion to each element, keeping length and
 * order.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ProjectStatusConverter
    {
        
        /// <summary>
        /// Returns a new Services88 status. ProjectEntityConverter uses this for the ProjectStatus
        /// property of a project entity.
        /// </summary>
        public static ProjectStatus ToServices88(this ZenreTix.CRM.Services.ProjectStatus source)
        {
            if (source == null)
            {
                return null;
            }
            
            var target = new ProjectStatus()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            
            // Runs after the three properties are set, so the custom step sees the copied values.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectStatus FromServices88(this ProjectStatus source)
        {
            if (source == null)
            {
                return null;
            }
            
            // Same three-property copy in the CRM direction.
            var target = new ZenreTix.CRM.Services.ProjectStatus()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.ProjectStatus[] ToServices88(this ZenreTix.CRM.Services.ProjectStatus[] source)
        {
            if (source == null)
                return null;
            
            // One slot per input element. A null element stays null.
            var target = new Services88.ProjectStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectStatus[] FromServices88(this Services88.ProjectStatus[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ProjectStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}

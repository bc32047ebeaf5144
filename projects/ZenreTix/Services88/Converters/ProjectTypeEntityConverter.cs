/*
 * Converts project type entities between the CRM service model and the Services88 model. Most
 * properties are copied directly. DurationUnit goes through DurationUnitConverter, and the Stages
 * list goes through SelectableMDOListItemConverter. Each single-object method returns null for
 * null input and finishes with a CustomConverters call, and the array methods map element by
 * element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ProjectTypeEntityConverter
    {
        
        /// <summary>
        /// Returns a new Services88 entity. Stages is a converted list produced by
        /// SelectableMDOListItemConverter, not the source list.
        /// </summary>
        public static ProjectTypeEntity ToServices88(this ZenreTix.CRM.Services.ProjectTypeEntity source)
        {
            if (source == null)
            {
                return null;
            }
            
            // ProjectDuration is copied as a number, and its unit is converted separately. Both
            // must be carried for the duration to keep its meaning, so neither should be dropped
            // on its own. Deleted is copied as is, so deleted types are converted like any other.
            var target = new ProjectTypeEntity()
            {
                ProjTypeId = source.ProjTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = DurationUnitConverter.ToServices88(source.DurationUnit),
                ProjectDuration = source.ProjectDuration,
                Deleted = source.Deleted,
                HasGuide = source.HasGuide,
                IsAutoAdvance = source.IsAutoAdvance,
                Stages = SelectableMDOListItemConverter.ToServices88(source.Stages),
            };
            
            // The custom step runs after the nested DurationUnit and Stages conversions are in
            // place.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        /// <summary>
        /// Reverse of ToServices88, using the FromServices88 side of DurationUnitConverter and
        /// SelectableMDOListItemConverter.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectTypeEntity FromServices88(this ProjectTypeEntity source)
        {
            if (source == null)
            {
                return null;
            }
            
            var target = new ZenreTix.CRM.Services.ProjectTypeEntity()
            {
                ProjTypeId = source.ProjTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = DurationUnitConverter.FromServices88(source.DurationUnit),
                ProjectDuration = source.ProjectDuration,
                Deleted = source.Deleted,
                HasGuide = source.HasGuide,
                IsAutoAdvance = source.IsAutoAdvance,
                Stages = SelectableMDOListItemConverter.FromServices88(source.Stages),
            };
            
            // Whole-object hook for the CRM direction.
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.ProjectTypeEntity[] ToServices88(this ZenreTix.CRM.Services.ProjectTypeEntity[] source)
        {
            if (source == null)
                return null;
            
            // One output slot per input element, with null elements kept as null.
            var target = new Services88.ProjectTypeEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectTypeEntity[] FromServices88(this Services88.ProjectTypeEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ProjectTypeEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}

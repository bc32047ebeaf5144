/*
 * Converts project-type entities between the CRM.Services and Services85 models, in both
 * directions and for single entities or arrays. Scalar fields are copied directly. DurationUnit
 * and Stages are instead passed through their own ToServices85 or FromServices85 calls, so nested
 * values are converted as well. CustomConverters runs once the target is fully built, and the
 * array overloads apply the single-entity conversion to each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ProjectTypeEntityConverter
    {
        public static ZenreTix.Services85.ProjectTypeEntity ToServices85(this ZenreTix.CRM.Services.ProjectTypeEntity source)
        {
            if (source is null)
                return null;

            // Of the ten properties, only DurationUnit and Stages go through conversion calls; the
            // other eight are assigned as-is.
            var target = new ZenreTix.Services85.ProjectTypeEntity
            {
                ProjTypeId         = source.ProjTypeId,
                Name               = source.Name,
                Tooltip            = source.Tooltip,
                Rank               = source.Rank,
                DurationUnit       = source.DurationUnit.ToServices85(),
                ProjectDuration    = source.ProjectDuration,
                Deleted            = source.Deleted,
                HasGuide           = source.HasGuide,
                IsAutoAdvance      = source.IsAutoAdvance,
                Stages             = source.Stages.ToServices85(),
            };

            // At this point the nested DurationUnit and Stages conversions have already finished,
            // so CustomConverters sees a complete target.
            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ProjectTypeEntity FromServices85(this ZenreTix.Services85.ProjectTypeEntity source)
        {
            if (source is null)
                return null;

            // This list mirrors the one in ToServices85. A property added to one list but not the
            // other will not survive a round trip.
            var target = new ZenreTix.CRM.Services.ProjectTypeEntity
            {
                ProjTypeId         = source.ProjTypeId,
                Name               = source.Name,
                Tooltip            = source.Tooltip,
                Rank               = source.Rank,
                DurationUnit       = source.DurationUnit.FromServices85(),
                ProjectDuration    = source.ProjectDuration,
                Deleted            = source.Deleted,
                HasGuide           = source.HasGuide,
                IsAutoAdvance      = source.IsAutoAdvance,
                Stages             = source.Stages.FromServices85(),
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.ProjectTypeEntity[] ToServices85(this ZenreTix.CRM.Services.ProjectTypeEntity[] source)
        {
            if (source is null)
                return null;

            // Each slot is converted through the single-entity method, so a null entry stays null
            // and the nested conversions run once per entity.
            ZenreTix.Services85.ProjectTypeEntity[] target = new ZenreTix.Services85.ProjectTypeEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.ProjectTypeEntity[] FromServices85(this ZenreTix.Services85.ProjectTypeEntity[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.ProjectTypeEntity[] target = new ZenreTix.CRM.Services.ProjectTypeEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}

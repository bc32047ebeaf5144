/*
 * Converts project type records between the ZenreTix.CRM.Services model and the
 * ZenreTix.Services86 model, in both directions, as extension methods on a single entity and on an
 * array. The array methods call the single-entity method once per element. Each single-entity
 * method copies the scalar properties, converts DurationUnit and Stages through their own
 * overloads, and then passes the new object to a two-argument overload before returning it.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class ProjectTypeEntityConverter
    {
        /// <summary>
        /// Returns null for a null source, so callers can convert optional references without
        /// checking first; the array methods rely on this to leave null slots null.
        /// </summary>
        public static ZenreTix.Services86.ProjectTypeEntity ToServices86(this ZenreTix.CRM.Services.ProjectTypeEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.ProjectTypeEntity
            {
                ProjTypeId = source.ProjTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.ToServices86(),
                ProjectDuration = source.ProjectDuration,
                Deleted = source.Deleted,
                HasGuide = source.HasGuide,
                IsAutoAdvance = source.IsAutoAdvance,
                Stages = source.Stages.ToServices86()
            };

            // Runs only after the initializer has set every listed property, so anything the
            // two-argument overload writes into result replaces the copied values.
            source.ToServices86(result);

            return result;
        }

        /// <summary>
        /// Mirrors ToServices86 with the same properties and the same null rule, converting the
        /// nested members back with FromServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectTypeEntity FromServices86(this ZenreTix.Services86.ProjectTypeEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ProjectTypeEntity
            {
                ProjTypeId = source.ProjTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.FromServices86(),
                ProjectDuration = source.ProjectDuration,
                Deleted = source.Deleted,
                HasGuide = source.HasGuide,
                IsAutoAdvance = source.IsAutoAdvance,
                Stages = source.Stages.FromServices86()
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Allocates an array of equal length and fills it index by index, so order is kept; an
        /// empty input gives an empty array, and a null element gives null at the same index.
        /// </summary>
        public static ZenreTix.Services86.ProjectTypeEntity[] ToServices86(this ZenreTix.CRM.Services.ProjectTypeEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.ProjectTypeEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ProjectTypeEntity[] FromServices86(this ZenreTix.Services86.ProjectTypeEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ProjectTypeEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}

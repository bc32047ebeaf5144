/*
 * Maps project type entities in both directions between the ZenreTix.CRM.Services and
 * ZenreTix.Services84 classes, either one object or a whole array. Each single-object method
 * returns null for null input and copies the plain properties. It passes DurationUnit and Stages
 * to their own extension conversions, then hands source and result to CustomConverters as the last
 * step. The array methods only loop and call the single-object method for each element, so all
 * per-item behaviour lives in one place.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    public static class ProjectTypeEntityConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.ProjectTypeEntity object to a
        /// ZenreTix.Services84.ProjectTypeEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ProjectTypeEntity ToServices84(this ZenreTix.CRM.Services.ProjectTypeEntity source)
        {
            // A null entity maps to null instead of throwing, and this is what lets the array
            // overloads pass null elements through unchanged.
            if (source == null)
            {
                return null;
            }

            // DurationUnit and Stages are not assigned as they are: each goes through its own
            // ToServices84 extension overload, so the result holds the Services84 forms of those
            // values.
            var result = new ProjectTypeEntity
            {
                ProjTypeId = source.ProjTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.ToServices84(),
                ProjectDuration = source.ProjectDuration,
                Deleted = source.Deleted,
                HasGuide = source.HasGuide,
                IsAutoAdvance = source.IsAutoAdvance,
                Stages = source.Stages.ToServices84(),
            };
            // This runs only after every mapped property has been set, so any property the hook
            // assigns replaces the plain copy made above.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.ProjectTypeEntity object to a
        /// ZenreTix.CRM.Services.ProjectTypeEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.ProjectTypeEntity FromServices84(this ProjectTypeEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors the forward mapping property for property, with DurationUnit and Stages
            // converted back through their FromServices84 overloads.
            var result = new ZenreTix.CRM.Services.ProjectTypeEntity
            {
#pragma warning disable CS0612
                ProjTypeId = source.ProjTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.FromServices84(),
                ProjectDuration = source.ProjectDuration,
                Deleted = source.Deleted,
                HasGuide = source.HasGuide,
                IsAutoAdvance = source.IsAutoAdvance,
                Stages = source.Stages.FromServices84(),
            };
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.ProjectTypeEntity objects to ZenreTix.Services84.ProjectTypeEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ProjectTypeEntity[] ToServices84(this ZenreTix.CRM.Services.ProjectTypeEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output always has the input's length, and element i comes from source[i], so
            // order is kept and an empty array gives an empty array.
            var result = new Services84.ProjectTypeEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.ProjectTypeEntity objects to ZenreTix.CRM.Services.ProjectTypeEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.ProjectTypeEntity[] FromServices84(this ProjectTypeEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ProjectTypeEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element stays null: for [a, null, b] the result is [a', null, b'],
                // because the single-object overload returns null for that slot.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}

/*
 * Converts resource records, including their location flag and address, between the CRM.Services
 * and Services86 models in both directions, for single objects and arrays. The single-object
 * methods copy the seven properties and then call a two-argument overload with the new object, and
 * the array methods delegate to them element by element.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class ResourceEntityConverter
    {
        /// <summary>
        /// Returns null for null input; otherwise it copies the properties one to one with no
        /// nested conversion.
        /// </summary>
        public static ZenreTix.Services86.ResourceEntity ToServices86(this ZenreTix.CRM.Services.ResourceEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.ResourceEntity
            {
                ResourceId = source.ResourceId,
                Name = source.Name,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                IsLocation = source.IsLocation,
                LocationAddress = source.LocationAddress
            };

            // After the copy, the two-argument overload gets the filled result, and anything it
            // sets there overrides the initializer.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.ResourceEntity FromServices86(this ZenreTix.Services86.ResourceEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ResourceEntity
            {
                ResourceId = source.ResourceId,
                Name = source.Name,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                IsLocation = source.IsLocation,
                LocationAddress = source.LocationAddress
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Elements keep their order; for example, [r1, r2] becomes [r1', r2'].
        /// </summary>
        public static ZenreTix.Services86.ResourceEntity[] ToServices86(this ZenreTix.CRM.Services.ResourceEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.ResourceEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse direction, with the same rules: null array to null, empty to empty, null element
        /// to null.
        /// </summary>
        public static ZenreTix.CRM.Services.ResourceEntity[] FromServices86(this ZenreTix.Services86.ResourceEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ResourceEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}

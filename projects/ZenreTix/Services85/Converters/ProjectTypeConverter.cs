/*
 * Converts project-type objects between CRM.Services and Services85 in both directions. A single
 * item is copied field by field (Id, Value, Tooltip) into a new target, and afterwards
 * CustomConverters receives source and target. The array overloads build a same-length array
 * through the single-item conversion.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ProjectTypeConverter
    {
        public static ZenreTix.Services85.ProjectType ToServices85(this ZenreTix.CRM.Services.ProjectType source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services85.ProjectType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.ToServices85(source, target);

            return target;
        }

        /// <summary>
        /// A round trip through ToServices85 and then FromServices85 gives a new object with the
        /// same Id, Value and Tooltip, unless CustomConverters changes them.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectType FromServices85(this ZenreTix.Services85.ProjectType source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.ProjectType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.ProjectType[] ToServices85(this ZenreTix.CRM.Services.ProjectType[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.ProjectType[] target = new ZenreTix.Services85.ProjectType[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.ProjectType[] FromServices85(this ZenreTix.Services85.ProjectType[] source)
        {
            if (source is null)
                return null;

            // A null input array returns null, while an empty input array returns a new empty
            // array, so the two cases stay distinguishable.
            ZenreTix.CRM.Services.ProjectType[] target = new ZenreTix.CRM.Services.ProjectType[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}

/*
 * Converts ProjectType objects between the CRM.Services and Services86 types in both directions.
 * Each single-object method copies the three properties Id, Value and Tooltip into a new object
 * and then calls CustomConverters with both objects. The array methods apply the single-object
 * conversion at every index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ProjectTypeConverter
    {
        public static ZenreTix.Services86.ProjectType ToServices86(this ZenreTix.CRM.Services.ProjectType source)
        {
            // A null input returns null, and the hook is never called.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.ProjectType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // This comes after the three assignments, so the hook can overwrite any of them on
            // target.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ProjectType FromServices86(this ZenreTix.Services86.ProjectType source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProjectType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.ProjectType[] ToServices86(this ZenreTix.CRM.Services.ProjectType[] source)
        {
            if (source == null) {
                return null;
            }

            // The result has the same length and order as the source; a zero-length source gives
            // an empty array.
            var target = new ZenreTix.Services86.ProjectType[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ProjectType[] FromServices86(this ZenreTix.Services86.ProjectType[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProjectType[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // Null entries are kept as null at their original position.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}

/*
 * Copies preference specifiers, a section and a key, between the CRM service type and the
 * Services84 type, either one object at a time or as whole arrays. Both properties are assigned
 * directly, and then CustomConverters gets the source and the new target.
 */
namespace ZenreTix.Services84.Converters
{
    public static class PreferenceSpecConverter
    {
        public static PreferenceSpec ToServices84(this ZenreTix.CRM.Services.PreferenceSpec source)
        {
            if (source == null) return null;

            var target = new PreferenceSpec
            {
                Section = source.Section,
                Key = source.Key,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.PreferenceSpec FromServices84(this PreferenceSpec source)
        {
            if (source == null) return null;

            var target = new ZenreTix.CRM.Services.PreferenceSpec
            {
                Section = source.Section,
                Key = source.Key,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static PreferenceSpec[] ToServices84(this ZenreTix.CRM.Services.PreferenceSpec[] source)
        {
            if (source == null) return null;

            // Returns null for a null array, an empty array for an empty one, and otherwise one
            // converted element per index.
            var results = new PreferenceSpec[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.PreferenceSpec[] FromServices84(this PreferenceSpec[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.PreferenceSpec[source.Length];
            // Elements are converted with FromServices84, so each null entry stays null at its
            // index.
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}

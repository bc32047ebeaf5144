/*
 * Converts preference specifications, a section and key pair, between the CRM.Services and
 * Services85 models, singly or as arrays. Both values are assigned directly, and the Carrier-level
 * overload then runs with the source and the new result as its arguments.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class PreferenceSpecConverter
    {
        public static ZenreTix.Services85.PreferenceSpec ToServices85(this ZenreTix.CRM.Services.PreferenceSpec source)
        {
            if (source == null) return null;
            // Section and Key pass through without conversion or validation, so an empty or null
            // value is carried over as it stands.
            var result = new ZenreTix.Services85.PreferenceSpec
            {
                Section = source.Section,
                Key = source.Key
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.PreferenceSpec FromServices85(this ZenreTix.Services85.PreferenceSpec source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.PreferenceSpec
            {
                Section = source.Section,
                Key = source.Key
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Converts element by element into a same-length array. A null element becomes null, and a
        /// null array returns null.
        /// </summary>
        public static ZenreTix.Services85.PreferenceSpec[] ToServices85(this ZenreTix.CRM.Services.PreferenceSpec[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.PreferenceSpec[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        /// <summary>
        /// Mirror of the array ToServices85, calling FromServices85 for each index.
        /// </summary>
        public static ZenreTix.CRM.Services.PreferenceSpec[] FromServices85(this ZenreTix.Services85.PreferenceSpec[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.PreferenceSpec[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}

/*
 * Converts PreferenceSpec objects between the ZenreTix.CRM.Services type and the unqualified type,
 * in both directions. Only Section and Key are copied directly; after that, CustomConverters
 * receives the source and the populated target. The array overloads call the single-object
 * overloads per index, and null passes through unchanged at both levels.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services87.Converters
{
    public static class PreferenceSpecConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise Section and Key are copied unchanged into a new
        /// object.
        /// </summary>
        public static PreferenceSpec ToServices87(this ZenreTix.CRM.Services.PreferenceSpec source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new PreferenceSpec
            {
                Section = source.Section,
                Key = source.Key,
            };
            // The CustomConverters hook is called last, so it can overwrite or add to what the
            // initializer set.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.PreferenceSpec FromServices87(this PreferenceSpec source)
        {

            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.PreferenceSpec
            {
                Section = source.Section,
                Key = source.Key,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The new array has the same length and order as the input, and null elements remain null:
        /// [x, null, y] becomes [x', null, y'].
        /// </summary>
        public static PreferenceSpec[] ToServices87(this ZenreTix.CRM.Services.PreferenceSpec[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new PreferenceSpec[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the reverse of the array ToServices87, with identical null and length handling.
        /// </summary>
        public static ZenreTix.CRM.Services.PreferenceSpec[] FromServices87(this PreferenceSpec[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.PreferenceSpec[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}

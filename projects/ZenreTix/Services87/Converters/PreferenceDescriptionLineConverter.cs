/*
 * Converts preference description lines in both directions between the ZenreTix.CRM.Services type
 * and the unqualified type of the same name. The methods are extension methods, so they can be
 * called as source.ToServices87() or source.FromServices87(). Each single-object method copies six
 * fields by hand and then passes the source and the new target to CustomConverters. Each array
 * method maps element by element through the single-object method of the same direction, so a null
 * stays null both for the whole array and for each element.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services87.Converters
{
    public static class PreferenceDescriptionLineConverter
    {
        /// <summary>
        /// A null source returns null rather than an empty line. Otherwise all six fields are
        /// copied value for value, with no change to any of them.
        /// </summary>
        public static PreferenceDescriptionLine ToServices87(this ZenreTix.CRM.Services.PreferenceDescriptionLine source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new PreferenceDescriptionLine
            {
                PrefDescLineId = source.PrefDescLineId,
                PrefDescId = source.PrefDescId,
                PrefValue = source.PrefValue,
                PrefShowValue = source.PrefShowValue,
                Description = source.Description,
                IsBuiltin = source.IsBuiltin,
            };
            // This runs after the initializer, so CustomConverters sees a fully populated target,
            // and anything it assigns replaces the plain copy.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.PreferenceDescriptionLine FromServices87(this PreferenceDescriptionLine source)
        {

            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.PreferenceDescriptionLine
            {
                PrefDescLineId = source.PrefDescLineId,
                PrefDescId = source.PrefDescId,
                PrefValue = source.PrefValue,
                PrefShowValue = source.PrefShowValue,
                Description = source.Description,
                IsBuiltin = source.IsBuiltin,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The result is a new array of the same length in the same order, and an empty input gives
        /// an empty array. A null element goes through the single-object overload and comes back
        /// null, so [a, null] becomes [a', null].
        /// </summary>
        public static PreferenceDescriptionLine[] ToServices87(this ZenreTix.CRM.Services.PreferenceDescriptionLine[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new PreferenceDescriptionLine[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This mirrors the array ToServices87 for the opposite direction, with the same rules for
        /// null, empty input and element order.
        /// </summary>
        public static ZenreTix.CRM.Services.PreferenceDescriptionLine[] FromServices87(this PreferenceDescriptionLine[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.PreferenceDescriptionLine[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}

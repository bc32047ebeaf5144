/*
 * Maps language descriptions between the CRM.Services and Services86 LanguageInfo types, in either
 * direction. A single object is rebuilt by copying its seven properties by name and then calling
 * the matching CustomConverters overload with both objects. Arrays are converted element by
 * element through the single-object methods, keeping their length and order.
 */
namespace ZenreTix.Services86.Converters
{
    public static class LanguageInfoConverter
    {
        public static ZenreTix.Services86.LanguageInfo ToServices86(this ZenreTix.CRM.Services.LanguageInfo source)
        {
            // Null in, null out: no target is built and the custom hook is skipped.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.LanguageInfo()
            {
                LanguageInfoId = source.LanguageInfoId,
                LCID = source.LCID,
                EnglishName = source.EnglishName,
                NativeName = source.NativeName,
                ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName,
                TwoLetterISOLanguageName = source.TwoLetterISOLanguageName,
                IsBuiltIn = source.IsBuiltIn,
            };

            // The hook sees a target whose seven properties are already filled, so it can read
            // them or overwrite them.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.LanguageInfo FromServices86(this ZenreTix.Services86.LanguageInfo source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.LanguageInfo()
            {
                LanguageInfoId = source.LanguageInfoId,
                LCID = source.LCID,
                EnglishName = source.EnglishName,
                NativeName = source.NativeName,
                ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName,
                TwoLetterISOLanguageName = source.TwoLetterISOLanguageName,
                IsBuiltIn = source.IsBuiltIn,
            };

            // The reverse hook likewise runs last, after every copied property is in place.
            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.LanguageInfo[] ToServices86(this ZenreTix.CRM.Services.LanguageInfo[] source)
        {
            if (source == null) {
                return null;
            }

            // The target has the same length as the source, so index i of the output always
            // matches index i of the input.
            var target = new ZenreTix.Services86.LanguageInfo[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // Null entries are not skipped: the element method returns null for them, and that
                // null is stored at the same index.
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.LanguageInfo[] FromServices86(this ZenreTix.Services86.LanguageInfo[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.LanguageInfo[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}

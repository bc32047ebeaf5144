/*
 * Converts language descriptions between the ZenreTix.CRM.Services and Services88 LanguageInfo
 * types in both directions. Each single-object method copies the id, LCID, English and native
 * names, the three- and two-letter ISO names and the IsBuiltIn flag into a new object. It then
 * passes both objects to CustomConverters. The array overloads apply the single-object conversion
 * to every element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class LanguageInfoConverter
    {
        public static LanguageInfo ToServices88(this ZenreTix.CRM.Services.LanguageInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // All seven properties are assigned by name with no transformation, so a value such as
            // an LCID of 1033 arrives unchanged.
            var result = new LanguageInfo
            {
                LanguageInfoId = source.LanguageInfoId,
                LCID = source.LCID,
                EnglishName = source.EnglishName,
                NativeName = source.NativeName,
                ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName,
                TwoLetterISOLanguageName = source.TwoLetterISOLanguageName,
                IsBuiltIn = source.IsBuiltIn,
            };

            // The hook sees the result with every listed property already set and may adjust it
            // before it is returned.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.LanguageInfo FromServices88(this LanguageInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // This is the reverse of ToServices88, with the same seven properties and the same
            // null-in, null-out rule.
            var result = new ZenreTix.CRM.Services.LanguageInfo
            {
                LanguageInfoId = source.LanguageInfoId,
                LCID = source.LCID,
                EnglishName = source.EnglishName,
                NativeName = source.NativeName,
                ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName,
                TwoLetterISOLanguageName = source.TwoLetterISOLanguageName,
                IsBuiltIn = source.IsBuiltIn,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static LanguageInfo[] ToServices88(this ZenreTix.CRM.Services.LanguageInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output array matches the input length; for example, three inputs give three
            // outputs, and any null input slot stays null.
            var result = new LanguageInfo[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.LanguageInfo[] FromServices88(this LanguageInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.LanguageInfo[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}

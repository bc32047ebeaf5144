using System;
using System.Globalization;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Maps the ids of the "Iso639Language" list (used by the ticket message language restriction) to
    /// ISO 639-1 language codes. The ids are culture LCIDs, as the other culture-based language list
    /// (DocumentTemplateLanguage) gives them.
    /// </summary>
    public static class Iso6391LanguageProvider
    {
        /// <summary>
        /// Returns the two-letter ISO 639-1 code of the language with the given id, or null when the id
        /// is not a known culture or its language has no two-letter code.
        /// </summary>
        /// <param name="id">The list id, a culture LCID</param>
        public static string LanguageCodeFromId(int id)
        {
            if (id <= 0 || id == CultureInfo.InvariantCulture.LCID)
                return null;

            CultureInfo culture;
            try
            {
                culture = new CultureInfo(id);
            }
            catch (ArgumentException)
            {
                // CultureNotFoundException, or out of range on other runtimes
                return null;
            }

            string code = culture.TwoLetterISOLanguageName;
            if (string.IsNullOrEmpty(code) || code.Length != 2)
                return null;

            return code;
        }
    }
}

using System.Linq;

namespace ZenreTix.CRM.ArchiveLists.Archive___ListItems
{
    class TemplateLanguageProviderHelper
    {
        /// <summary>
        /// Gets first value from restriction
        /// </summary>
        /// <param name="valueName">
        /// The Name of the Restriction
        /// </param>
        /// <param name="restrictions">
        /// The restrictions.
        /// </param>
        /// <returns>
        /// Found Restriction values
        /// </returns>
        public static string GetValueFromRestriction(string valueName, params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo restriction = GetRestriction(valueName, restrictions);
            
            if (null != restriction)
            {
                return restriction.ScalarValue;
            }
            
            // An empty string is returned when nothing matches, which lets int.TryParse fail
            // quietly.
            return string.Empty;
        }
        
        /// <summary>
        /// Gets values from restriction
        /// </summary>
        /// <param name="valueName">
        /// The Name of the Restriction
        /// </param>
        /// <param name="restrictions">
        /// The restrictions.
        /// </param>
        /// <returns>
        /// Found Restriction values
        /// </returns>
        public static string[] GetValuesFromRestriction(string valueName, params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo restriction = GetRestriction(valueName, restrictions);
            
            if (null != restriction)
            {
                return restriction.Values;
            }
            
            // Unlike the scalar version, this returns null rather than an empty array when nothing
            // matches.
            return null;
        }

        /// <summary>
        /// Get any restriction
        /// </summary>
        /// <param name="restrictionName">
        /// The Name of the Restriction
        /// </param>
        /// <param name="restrictions">
        /// The restrictions.
        /// </param>
        /// <returns>
        /// Found Restriction
        /// </returns>
        private static ArchiveRestrictionInfo GetRestriction(string restrictionName, params ArchiveRestrictionInfo[] restrictions)
        {
            foreach (var restriction in restrictions)
            {
                // Only the restriction name is lowered, so callers must pass restrictionName in
                // lower case, or it never matches. The first match wins when names repeat.
                if (restriction.Name.ToLowerInvariant() == restrictionName)
                {
                    return restriction;
                }
            }
            
            return null;
        }

        public static string ConvertNativeName(string langName)
        {
            // The check is > 0 rather than >= 0, so a '(' at index 0 is kept. For example,
            // "english (united states)" becomes "english " with a trailing space.
            if (langName.IndexOf('(') > 0)
            {
                langName = langName.Substring(0, langName.IndexOf('('));
            }

            // This throws on an empty string, because Substring(0, 1) needs at least one
            // character. ToUpper uses the current culture.
            var rest = langName.Substring(1);
            return langName.Substring(0, 1).ToUpper() + rest;
        }

    }
}

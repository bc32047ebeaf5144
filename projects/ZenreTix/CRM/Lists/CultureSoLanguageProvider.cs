/*
 * Lists one item per language that has locale texts. The distinct language ids above zero are read
 * and turned into cultures by their LCID. These are sorted by display name, and each becomes a
 * root item keyed by its LCID, with its mapped language code as item data.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;
using System.Globalization;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPluginAttribute("CultureSoLanguage")]
    class CultureSoLanguageProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            LocaleTextTableInfo localeTextTable = TablesInfo.GetLocaleTextTableInfo();
            Select sql = S.NewSelect();
			CountryTableInfo countryTable = TablesInfo.GetCountryTableInfo();

            sql.ReturnFields.Add(S.FieldExpression.Distinct(localeTextTable.LanguageId));
            sql.Restriction = localeTextTable.LanguageId.GreaterThan(S.Parameter(0));
            var cultures = sql.ExecuteReader().Select(record => new CultureInfo(record.GetInt32(localeTextTable.LanguageId))).OrderBy(x => x.DisplayName).ToArray();
            // The rank gives each item its place in the sorted order, counting from 0.
            short i = 0;
            foreach (var culture in cultures)
            {
                string zenreTixLanguage = Globalization.CultureDataFormatter.MapCultureToZenreTixLanguage(culture.Name);
                // Keeps only the display name text before any "(", so "English (United States)"
                // becomes "English ".
                int bracketIndex = culture.DisplayName.IndexOf("(", StringComparison.Ordinal);
                string displayName = bracketIndex >= 0 ? culture.DisplayName.Substring(0, bracketIndex) : culture.DisplayName;
                // The mapped language code is passed twice, and the remaining text fields stay
                // empty.
                RawRootItems.Add(new SoListItem(culture.LCID, displayName, string.Empty, i++, false, zenreTixLanguage, 0, string.Empty, string.Empty, zenreTixLanguage, ""));
            }
        }
    }
}

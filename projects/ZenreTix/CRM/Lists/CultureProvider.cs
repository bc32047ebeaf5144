/*
 * Lists the cultures that have locale texts. Distinct positive language ids from the locale text
 * table become CultureInfo objects, sorted by display name. Each culture is added as a root item
 * keyed by its LCID, with its display name and its position counting from 0. The item also carries
 * the culture name, produced by mapping the culture to the internal language code and back.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;
using System.Globalization;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPluginAttribute("Culture")]
    class CultureProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            LocaleTextTableInfo localeTextTable = TablesInfo.GetLocaleTextTableInfo();
            Select sql = S.NewSelect();
            CountryTableInfo countryTable = TablesInfo.GetCountryTableInfo();

            sql.ReturnFields.Add(S.FieldExpression.Distinct(localeTextTable.LanguageId));
            // Only language ids above 0 are read, so a row with id 0 never reaches the CultureInfo
            // constructor.
            sql.Restriction = localeTextTable.LanguageId.GreaterThan(S.Parameter(0));
            // new CultureInfo(int) throws for an id the runtime does not recognise, which aborts
            // the whole list.
            var cultures = sql.ExecuteReader().Select(record => new CultureInfo(record.GetInt32(localeTextTable.LanguageId))).OrderBy(x => x.DisplayName).ToArray();

            var languages = new Dictionary<string, string>(cultures.Length);
            foreach (var cult in cultures)
            {
                // Each culture must map to a distinct language code, because Dictionary.Add throws
                // on a repeated key.
                languages.Add(Globalization.CultureDataFormatter.MapCultureToZenreTixLanguage(cult.Name), "");
            }

            var arguments = cultures.Select(info => S.Parameter(Globalization.CultureDataFormatter.MapCultureToZenreTixLanguage(info.Name))).Cast<Argument>().ToList();
            var sql2 = S.NewSelect();
            sql2.RestrictionAnd(countryTable.Abbrev2.In(arguments.ToArray()));
            sql2.ReturnFields.Add(countryTable.CountryId, countryTable.Abbrev2, countryTable.Name);
            foreach (var record in sql2.ExecuteReader())
            {
                string language = record.GetString(countryTable.Abbrev2);
                if (languages.ContainsKey(language))
                {
                    languages[language] = record.GetInt32(countryTable.CountryId).ToString(CultureInfo.InvariantCulture);
                }
            }
            // The counter follows display-name order, so item positions run 0, 1, 2 in the same
            // order as the list.
            short i = 0;
            foreach (var culture in cultures)
            {
                var zenreTixLanguage = Globalization.CultureDataFormatter.MapCultureToZenreTixLanguage(culture.Name);
                var zenreTixCountry = string.Empty;
                // The culture name goes through the internal language code and back, and that
                // mapped name is passed as the second-to-last argument.
                RawRootItems.Add(new SoListItem(culture.LCID, culture.DisplayName, string.Empty, i++, false, zenreTixCountry, 0, zenreTixCountry, string.Empty, Globalization.CultureDataFormatter.MapZenreTixLanguageToCulture(zenreTixLanguage), ""));
            }
        }
    }
}

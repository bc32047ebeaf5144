/*
 * Loads lists of localized texts: all of them, by a set of ids, by language, or by a set of text
 * types. Each method builds a LocaleTextRows search with at most one restriction and hands it to
 * PopulateFromRows. That method enumerates the rows and converts each one through
 * LocalizedTextImplementation.PopulateFromRow.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Util;
using System.Collections.Generic;
using ZenreTix.Data;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class LocalizedTextListImplementation
    {
        public static LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
        {
            // A null or empty id array returns an empty array without running a query.
            if (CollectionOps.IsNullOrEmpty(localizedTextIds))
            {
                return new LocalizedText[0];
            }

            ZenreTix.Data.SQL.Argument[] args = ZenreTix.Data.SQL.Argument.ToArgumentArray(localizedTextIds);

            LocaleTextRows.CustomSearch search = new LocaleTextRows.CustomSearch();

            // The ids become SQL arguments for a single IN restriction, so one query covers the
            // whole array.
            search.Restriction = search.TableInfo.LocaleTextId.In(args);

            return PopulateFromRows(search);
        }

        public static LocalizedText[] GetLocalizedTexts()
        {
            // A search with no restriction returns every row in the table.
            return PopulateFromRows(new LocaleTextRows.CustomSearch());
        }

        public static LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
        {
            LocaleTextRows.CustomSearch search = new LocaleTextRows.CustomSearch();

            search.Restriction = search.TableInfo.LanguageId.Equal(S.Parameter(languageId));

            return PopulateFromRows(search);
        }

        public static LocalizedText[] GetLocalizedTextsByType(LocalizedTextType[] textTypes)
        {
            // Unlike the id lookup, a null or empty type filter means no filter: every localized
            // text is returned.
            if(textTypes == null || textTypes.Length == 0)
            {
                return GetLocalizedTexts();
            }

            // The enum values are converted to short because TypeId is stored as a short. For
            // example, two types become two short arguments inside one IN clause.
            short[] textTypeValues = new short[textTypes.Length];
            for (int i = 0; i < textTypes.Length; ++i)
                textTypeValues[i] = (short)textTypes[i];

            ZenreTix.Data.SQL.Argument[] args = ZenreTix.Data.SQL.Argument.ToArgumentArray(textTypeValues);

            LocaleTextRows.CustomSearch search = new LocaleTextRows.CustomSearch();

            search.Restriction = search.TableInfo.TypeId.In(args);

            return PopulateFromRows(search);
        }

        #region Utility

        public static LocalizedText[] PopulateFromRows(LocaleTextRows rows)
        {
            List<LocalizedText> localizedTexts = new List<LocalizedText>();

            // Rows are converted in the order the search yields them; the search sets no ordering.
            foreach (LocaleTextRow row in rows)
            {
                localizedTexts.Add(LocalizedTextImplementation.PopulateFromRow(row));
            }

            return localizedTexts.ToArray();
        }
            
        #endregion
    }
}

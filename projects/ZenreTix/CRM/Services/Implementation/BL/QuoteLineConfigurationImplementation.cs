/*
 * Reads and updates the per-field settings for quote lines, which cover label, tooltip, rank and
 * the editable, in-use, mandatory and restrict-edit flags. It does this by mapping
 * QuoteLineConfigurationRow records to QuoteLineConfiguration carriers and back. Every read ends
 * in PopulateQuoteLineConfiguration, which turns a row that was not found into null, and list
 * reads order by Rank. The public save methods flush the archive providers once per call, after
 * their rows are written.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data.SQL;
using System.Linq;
using System.Collections.Generic;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class QuoteLineConfigurationImplementation
    {
        public static QuoteLineConfiguration? GetQuoteLineConfiguration(int quoteLineConfigurationId)
        {
            return PopulateQuoteLineConfiguration(QuoteLineConfigurationRow.GetFromIdxQuoteLineConfigurationId(quoteLineConfigurationId));
        }

        public static QuoteLineConfiguration? GetQuoteLineConfigurationFromFieldName(string fieldName)
        {
            QuoteLineConfigurationRow.CustomSearch query = new QuoteLineConfigurationRow.CustomSearch();

            // The restriction is assigned rather than added, so the field name is the only filter.
            query.Restriction = query.TableInfo.FieldName.Equal(S.Parameter(fieldName));

            return PopulateQuoteLineConfiguration(QuoteLineConfigurationRow.GetFromCustomSearch(query));
        }

        public static QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
        {
            QuoteLineConfigurationRows.CustomSearch query = new QuoteLineConfigurationRows.CustomSearch();
            query.OrderBy.Add(query.TableInfo.Rank);
            return GetQuoteLineConfigurations(query);
        }

        public static QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
        {
            QuoteLineConfigurationRows.CustomSearch query = new QuoteLineConfigurationRows.CustomSearch();

            // The flag is stored as a number, so in use means a stored value of 1.
            query.RestrictionAnd(query.TableInfo.InUse.Equal(S.Parameter(1)));
            query.OrderBy.Add(query.TableInfo.Rank);

            return GetQuoteLineConfigurations(query);
        }

        /// <summary>
        /// This method only updates existing configurations: an id of zero or less leaves the row
        /// null and yields null. It does not flush the archive providers; the public save methods
        /// do that.
        /// </summary>
        private static QuoteLineConfiguration? SaveQuoteLineConfigurationImplementation(QuoteLineConfiguration quoteLineConfiguration)
        {
            QuoteLineConfigurationRow? quoteLineConfigurationRow = null;

            if (quoteLineConfiguration.QuoteLineConfigurationId > 0)
            {
                quoteLineConfigurationRow = QuoteLineConfigurationRow.GetFromIdxQuoteLineConfigurationId(quoteLineConfiguration.QuoteLineConfigurationId);
                PopulateQuoteLineConfigurationRow(quoteLineConfigurationRow, quoteLineConfiguration);
            }

            if (quoteLineConfigurationRow != null)
            {
                quoteLineConfigurationRow.Save();

                return PopulateQuoteLineConfiguration(quoteLineConfigurationRow);
            }

            return null;
        }

        public static QuoteLineConfiguration? SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration)
        {
            QuoteLineConfiguration? updatedQuoteLineConfiguration = SaveQuoteLineConfigurationImplementation(quoteLineConfiguration);

            ArchiveProviderFactory.Flush();

            return updatedQuoteLineConfiguration;
        }

        public static QuoteLineConfiguration?[] SaveQuoteLineConfigurations(QuoteLineConfiguration?[] quoteLineConfigurations)
        {
            // Each item is saved in turn, and items whose save returned null are dropped, so the
            // result can be shorter than the input and positions need not match.
            QuoteLineConfiguration[] updatedQuoteLineConfigurations = (from config in quoteLineConfigurations select SaveQuoteLineConfigurationImplementation(config) into retVal where retVal != null select retVal).ToArray();

            // The flush happens once after the whole batch rather than once per item.
            ArchiveProviderFactory.Flush();

            return updatedQuoteLineConfigurations;
        }

        private static QuoteLineConfiguration[] GetQuoteLineConfigurations(QuoteLineConfigurationRows.CustomSearch query)
        {
            QuoteLineConfigurationRows quoteLineConfigurationRows = QuoteLineConfigurationRows.GetFromCustomSearch(query);

            List<QuoteLineConfiguration> quoteLineConfigurations = new List<QuoteLineConfiguration>();

            foreach (QuoteLineConfigurationRow quoteLineConfigurationRow in quoteLineConfigurationRows)
            {
                quoteLineConfigurations.Add(PopulateQuoteLineConfiguration(quoteLineConfigurationRow));
            }

            return quoteLineConfigurations.ToArray();
        }

        private static void PopulateQuoteLineConfigurationRow(QuoteLineConfigurationRow row, QuoteLineConfiguration quoteLineConfiguration)
        {
            row.FieldName = quoteLineConfiguration.FieldName;
            // Booleans are stored as short flags, 1 for true and 0 for false, and reads treat only
            // 1 as true.
            row.Editable = quoteLineConfiguration.Editable ? (short)1 : (short)0;
            row.InUse = quoteLineConfiguration.InUse ? (short)1 : (short)0;
            row.LabelRes = quoteLineConfiguration.Label;
            // Mandatory is stored only for editable fields. For example, Mandatory true with
            // Editable false is saved as 0 and reads back as false.
            row.Mandatory = (quoteLineConfiguration.Mandatory && quoteLineConfiguration.Editable) ? (short)1 : (short)0;
            row.TooltipRes = quoteLineConfiguration.Tooltip;
            row.Rank = quoteLineConfiguration.Rank;
            row.RestrictEdit = quoteLineConfiguration.RestrictEdit ? (short)1 : (short)0;
        }

        /// <summary>
        /// Returns null for a row that was not found. QuoteLineConfigurationId is copied to the
        /// carrier, but PopulateQuoteLineConfigurationRow never writes it back, because the row is
        /// located by that id.
        /// </summary>
        private static QuoteLineConfiguration? PopulateQuoteLineConfiguration(QuoteLineConfigurationRow row)
        {
            if (row.IsNew)
                return null;

            QuoteLineConfiguration retVal = new QuoteLineConfiguration
            {
                FieldName = row.FieldName,
                Editable = row.Editable == 1,
                InUse = row.InUse == 1,
                Label = row.LabelRes,
                Mandatory = row.Mandatory == 1,
                QuoteLineConfigurationId = row.QuoteLineConfigurationId,
                Tooltip = row.TooltipRes,
                Rank = row.Rank,
                RestrictEdit = row.RestrictEdit == 1
            };

            // Adds a PreventHide field property of type bool, with its right built by
            // RightsFactory.
            retVal.FieldProperties.Add("PreventHide",
                                       new FieldProperty(RightsFactory.Get(row.PreventHide == 1 ? EFieldRight.Read : EFieldRight.Read, ""), typeof(bool), 0));

            return retVal;
        }
    }
}

/*
 * Builds the tooltip text for one sale, identified by the sale_id hint. InnerGetTooltip selects
 * the sale row with its left-joined text row. It hands that query to TooltipPluginHelper, which
 * adds the contact, person and project joins, runs the query and returns the shared activity
 * header. The sale's own lines come from FormatSaleTooltip. They are the heading, a trimmed
 * description, the status or probability, the sale date and the amount/cost/earning figures, shown
 * in up to three currencies.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Tooltips
{
    /// <summary>
    /// Registers the plugin under its provider name together with the hint key it reads.
    /// </summary>
    [TooltipPlugin("ZenreTix:SaleTooltip", SaleKey)]
    public class SaleTooltipPlugin : TooltipPluginBase
    {
        public const string SaleKey = "sale_id";
        /// <summary>
        /// Returns an empty string when the sale_id hint is missing, unparsable or zero, or when
        /// the helper finds no row or hits an error.
        /// </summary>
        protected override string InnerGetTooltip()
        {
            int saleId;
            if (TryGetIntHint(SaleKey, out saleId) && saleId != 0)
            {
                var saleTable = TablesInfo.GetSaleTableInfo();
                var textTable = TablesInfo.GetTextTableInfo();

                // Sale and text fields must be added before the helper appends its own fields and
                // joins to this same query.
                Select sel = S.NewSelect();
                sel.ReturnFields.Add(saleTable.All);
                sel.ReturnFields.Add(textTable.All);

                // Left outer join, so a sale without a text row still comes back; the text row
                // then reads as new and the description is skipped.
                sel.JoinRestriction.LeftOuterJoin(saleTable.TextId.Equal(textTable.TextId));
                sel.Restriction = saleTable.SaleId.Equal(S.Parameter(saleId));
                SoConnection connection;
                SoDataReader reader;
                string commonTip;
                // On true the reader is positioned on the first row and both reader and connection
                // are left open for this method to close. On false the helper has already closed
                // the connection.
                if (ClassFactory.Create<TooltipPluginHelper>().GetGenericActivityTooltip(sel, saleTable.ContactId, saleTable.PersonId, saleTable.ProjectId, saleTable.AssociateId, out reader, out connection, out commonTip))
                {
                    SaleRow saleRow = SaleRow.GetFromReader(reader, saleTable);
                    TextRow textRow = TextRow.GetFromReader(reader, textTable);
                    commonTip += Environment.NewLine + FormatSaleTooltip(saleRow, textRow);
                    if (WantUpdated)
                    {
                        // Must run before the reader is closed, because it reads the
                        // registered/updated columns of the sale table from the current row.
                        commonTip += Environment.NewLine + ClassFactory.Create<TooltipPluginHelper>().GetLastUpdatedTip(reader, saleTable);
                    }
                    reader.Close();
                    connection.Close();
                    return commonTip;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Lines are joined with Environment.NewLine by the ParameterBuilder, in the order they are
        /// added.
        /// </summary>
        public string FormatSaleTooltip(SaleRow saleRow, TextRow textRow)
        {
            ParameterBuilder saleTooltip = new ParameterBuilder(Environment.NewLine);

            // Heading
            saleTooltip.Add(saleRow.Heading);

            // Description
            if (!textRow.IsNew)
            {
                string desc = textRow.Text;
                // When the text repeats the heading, the heading and the one character after it
                // are cut off. Heading "Deal" with text "Deal Terms" gives "Terms". A text equal
                // to the heading gives an empty description, which is then left out.
                if (textRow.Text.StartsWith(saleRow.Heading))
                {
                    if (textRow.Text.Length > saleRow.Heading.Length)
                    {
                        desc = textRow.Text.Substring(saleRow.Heading.Length + 1);
                    }
                    else
                    {
                        desc = string.Empty;
                    }
                }

                if (desc != string.Empty)
                {
                    // The description is collapsed to single line breaks and cut to at most 255
                    // characters by FormatDescriptionText.
                    saleTooltip.Add(FormatDescriptionText(desc));
                }
            }

            // Status and probability
            string stateOrProb = MDOListTableCache.GetCurrent().GetNameById(TablesInfo.GetProbTableInfo(), saleRow.ProbabilityIdx);
            // For sold or lost sales the looked-up probability name is discarded and a fixed
            // status tag is shown instead.
            if (saleRow.Status == SaleStatus.Sold)
            {
                stateOrProb = "[SR_SALE_SOLD]";
            }
            else if (saleRow.Status == SaleStatus.Lost)
            {
                stateOrProb = "[SR_SALE_LOST]";
            }
            else
            {
                if (string.IsNullOrEmpty(stateOrProb) == false)
                {
                    stateOrProb = stateOrProb + " - ";
                }
                // An open sale shows the probability name and the percentage. Name "Offer" with
                // probability 40 gives "Offer - 40%"; an empty name gives just "40%".
                stateOrProb = stateOrProb + saleRow.Probability.ToString() + "%";
            }
            saleTooltip.Add(stateOrProb);

            // Sale date
            saleTooltip.Add("(" + CultureDataFormatter.EncodeDate(saleRow.Saledate) + ")");

            // Red/green figures
            bool ccEnabled = CurrencyConversionHelper.IsCurrencyEnabled;
            CurrencyRecordData baseCurrency = CurrencyConversionHelper.BaseCurrency;
            CurrencyRecordData outCurrency = CurrencyConversionHelper.OurCurrency;
            CurrencyRecordData fromCurrency = CurrencyCache.GetCurrent().GetCurrency(saleRow.CurrencyId);
            double red = saleRow.Amount;
            double green = saleRow.Earning;
            // Amount minus earning is shown as the middle figure, so the line reads amount - cost
            // = earning. Amount 1000 with earning 300 gives "1000 - 700 = 300".
            double black = red - green;
            if (ccEnabled)
            {
                // Holds currency names already printed, so the same currency never gets a second
                // line; the values are unused.
                Dictionary<string, object> seenCurrencies = new Dictionary<string, object>(2);
                // Print the sale currency ...
                saleTooltip.Add(CultureDataFormatter.EncodeMoney(red) + " " + fromCurrency.Name + " - " + CultureDataFormatter.EncodeMoney(black) + " " + fromCurrency.Name + " = " + CultureDataFormatter.EncodeMoney(green) + " " + fromCurrency.Name);
                seenCurrencies.Add(fromCurrency.Name, null);

                // ... convert and print the our currency ...
                if (outCurrency == null)
                {
                    // Falls back to the home country currency when no "our" currency is set.
                    outCurrency = CurrencyConversionHelper.HomeCountryCurrency;
                }
                if (outCurrency != null && !seenCurrencies.ContainsKey(outCurrency.Name))
                {
                    saleTooltip.Add(CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(red, fromCurrency, outCurrency)) + " " + outCurrency.Name + " - " + CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(black, fromCurrency, outCurrency)) + " " + outCurrency.Name + " = " + CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(green, fromCurrency, outCurrency)) + " " + outCurrency.Name);
                    seenCurrencies.Add(outCurrency.Name, null);
                }

                // ... convert and print base currency
                if (baseCurrency != null && !seenCurrencies.ContainsKey(baseCurrency.Name))
                {
                    // The base currency's name is not recorded afterwards, because nothing else is
                    // printed after it.
                    saleTooltip.Add(CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(red, fromCurrency, baseCurrency)) + " " + baseCurrency.Name + " - " + CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(black, fromCurrency, baseCurrency)) + " " + baseCurrency.Name + " = " + CultureDataFormatter.EncodeMoney(CurrencyConversionHelper.ConvertAmount(green, fromCurrency, baseCurrency)) + " " + baseCurrency.Name);
                }
            }
            else
            {
                // Without currency conversion the figures are printed without any currency name.
                saleTooltip.Add(CultureDataFormatter.EncodeMoney(red) + " - " + CultureDataFormatter.EncodeMoney(black) + " = " + CultureDataFormatter.EncodeMoney(green));
            }
            return saleTooltip.ToString();
        }
    }
}

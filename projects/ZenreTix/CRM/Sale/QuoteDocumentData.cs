/*
 * Builds the merge data for a quote document of one sale as a DataSet of string columns.
 * GetDocumentData first calls SetupProvider, which reads the sale's active quote version and
 * applies the prescanned template tags (GroupBy:, OrderBy:, Culture: and three-part line/url:Link:
 * tags). SetupProvider also rewrites the alternatives' ordering values in the database and adds
 * entries to _fieldMappings before handing the mapped columns to a "DocumentQuoteLineInnerData"
 * archive provider. TransformToDataSet then turns each provider row into culture-formatted values:
 * detail rows go to the "line" table and footer rows go to the quote, alternative or group tables,
 * which are linked by DataRelations. Because _fieldMappings and _culture are changed in place, run
 * GetDocumentData only once per instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using BatchSave = ZenreTix.Data.SQL.BatchSave;
using Update = ZenreTix.Data.SQL.Update;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// Each instance carries its own copies of the mapping dictionaries, and SetupProvider adds
    /// entries to them, so GetTagDocumentation lists a larger set once a document has been built.
    /// </summary>
    public class QuoteDocumentData
    {
        private int _saleId;
        /// <summary>
        /// A nonzero value restricts the provider to that one alternative; zero selects every line
        /// of the active quote version.
        /// </summary>
        private int _singleAlternativeId;
        
        /// <summary>
        /// Starts as the constructor argument and is replaced when a valid Culture: tag is present.
        /// Every number and date string is formatted with it, and it is set as the thread culture
        /// while a row is converted.
        /// </summary>
        private System.Globalization.CultureInfo _culture;
        private string[] _prescannedTags;
        
        /// <summary>
        /// Maps a tag name to a provider column or an expression. The part of the key before the
        /// first '/' names the DataTable that receives the value. Mapping values are what
        /// SetupProvider asks the provider for, and mapping keys become the DataSet column names.
        /// </summary>
        private Dictionary<string, string> _fieldMappings = new Dictionary<string, string>()
        {
            {"quote/portraitThumbnail", "alternative/version/quote/sale/associate/portraitThumbnail"},
            {"quote/saleType", "alternative/version/quote/sale/saleType"},
            {"quote/contactDepartment", "alternative/version/quote/sale/associate/contactDepartment"},
            {"quote/contactName", "alternative/version/quote/sale/associate/contactName"},
            {"quote/title", "alternative/version/quote/sale/associate/title"},
            {"quote/mrMrs", "alternative/version/quote/sale/associate/mrMrs"},
            {"quote/fullName", "alternative/version/quote/sale/associate/fullName"},
            {"quote/saleDescription", "alternative/version/quote/sale/sale/description"},
            {"quote/saleNumber", "alternative/version/quote/sale/saleNumber"},
            {"quote/saleEarningPercent", "alternative/version/quote/sale/earningPercent"},
            {"quote/saleEarning", "alternative/version/quote/sale/earning"},
            {"quote/saleAmount", "alternative/version/quote/sale/amount"},
            {"quote/saleHeading", "alternative/version/quote/sale/heading"},
            {"quote/currency", "alternative/version/quote/sale/currency"},
            {"quote/orderComment", "alternative/version/quote/orderComment"},
            {"quote/poNumber", "alternative/version/quote/poNumber"},
            {"quote/quoteId", "alternative/version/quote/quoteId"},
            {"quote/extraField5", "alternative/version/extraField5"},
            {"quote/extraField4", "alternative/version/extraField4"},
            {"quote/extraField3", "alternative/version/extraField3"},
            {"quote/extraField2", "alternative/version/extraField2"},
            {"quote/extraField1", "alternative/version/extraField1"},
            {"quote/paymentType", "alternative/version/paymentType"},
            {"quote/paymentTerms", "alternative/version/paymentTerms"},
            {"quote/deliveryType", "alternative/version/deliveryType"},
            {"quote/deliveryTerms", "alternative/version/deliveryTerms"},
            {"quote/approvedBy", "alternative/version/approvedBy"},
            {"quote/approvalRegisteredBy", "alternative/version/approvalRegisteredBy"},
            {"quote/approvedText", "alternative/version/approvedText"},
            {"quote/approvedDate", "alternative/version/approvedDate"},
            {"quote/expiration", "alternative/version/expiration"},
            {"quote/sent", "alternative/version/sent"},
            {"quote/number", "alternative/version/number"},
            {"quote/description", "alternative/version/description"},
            {"quote/quoteVersionId", "alternative/version/quoteVersionId"},

            {"alternative/extraField5", "alternative/extraField5"},
            {"alternative/extraField4", "alternative/extraField4"},
            {"alternative/extraField3", "alternative/extraField3"},
            {"alternative/extraField2", "alternative/extraField2"},
            {"alternative/extraField1", "alternative/extraField1"},
            {"alternative/totalPrice", "alternative/totalPrice"},
            {"alternative/subTotal", "alternative/subTotal"},
            {"alternative/totalPriceIncVAT", "alternative/totalPriceIncVAT"},
            {"alternative/earningAmount", "alternative/earningAmount"},
            {"alternative/earningPercent", "alternative/earningPercent"},
            {"alternative/vatAmount", "alternative/vatAmount"},
            {"alternative/vat", "alternative/vat"},
            {"alternative/vatInfo", "alternative/vatInfo"},
            {"alternative/discountAmount", "alternative/discountAmount"},
            {"alternative/discountPercent", "alternative/discountPercent"},
            {"alternative/erpDiscountAmount", "alternative/erpDiscountAmount"},
            {"alternative/erpDiscountPercent", "alternative/erpDiscountPercent"},
            {"alternative/quoteVersionId", "alternative/quoteVersionId"},
            {"alternative/description", "alternative/description"},
            {"alternative/name", "alternative/name"},
            {"alternative/quoteAlternativeId", "alternative/quoteAlternativeId"},

            {"line/status", "status"},
            {"line/productTypeKey", "productTypeKey"},
            {"line/productFamilyKey", "productFamilyKey"},
            {"line/productCategoryKey", "productCategoryKey"},
            {"line/earningPercent", "earningPercent"},
            {"line/earningAmount", "earningAmount"},
            {"line/discountPercent", "discountPercent"},
            {"line/discountAmount", "discountAmount"},
            {"line/quoteLineThumbnail", "quoteLineThumbnailLarge"},
            {"line/quoteLineThumbnailSmall", "quoteLineThumbnail"},
            {"line/totalPrice", "totalPrice"},
            {"line/subTotal", "subTotal"},
            {"line/totalPriceIncVAT", "totalPriceIncVAT"},
            {"line/totalPriceWithAlternativeDiscount", "totalPriceWithAlternativeDiscount"},
            {"line/unitListPrice", "unitListPrice"},
            {"line/unitMinimumPrice", "unitMinimumPrice"},
            {"line/unitCost", "unitCost"},
            {"line/vat", "vat"},
            {"line/vatAmount", "vatAmount"},
            {"line/vatInfo", "vatInfo"},
            {"line/PriceUnitSubscriptionQuantityUnit", "PriceUnitSubscriptionQuantityUnit"},
            {"line/PriceUnitSubscriptionUnit", "PriceUnitSubscriptionUnit"},
            {"line/UnitListPriceSubscriptionQuantity", "UnitListPriceSubscriptionQuantity"},
            {"line/isSubscription", "isSubscription"},
            {"line/subscriptionUnit", "subscriptionUnit"},
            {"line/subscriptionStart", "subscriptionStart"},
            {"line/subscriptionQuantity", "subscriptionQuantity"},
            {"line/url", "url"},
            {"line/priceUnit", "priceUnit"},
            {"line/quantityUnit", "quantityUnit"},
            {"line/code", "code"},
            {"line/description", "description"},
            {"line/name", "name"},
            {"line/quantity", "quantity"},
            {"line/rank", "rank"},
            {"line/extraField5", "extraField5"},
            {"line/extraField4", "extraField4"},
            {"line/extraField3", "extraField3"},
            {"line/extraField2", "extraField2"},
            {"line/extraField1", "extraField1"},
            {"line/supplier", "supplier"},
            {"line/supplierCode", "supplierCode"},
            {"line/itemNumber", "itemNumber"},
            {"line/quoteAlternativeId", "quoteAlternativeId"},

            {"quote/groupBy", "GroupBy(alternative/version/quoteVersionId):Footer,1"},
        };
            
        /// <summary>
        /// These are merged into _fieldMappings on every run. The groupBy entry is rebuilt around
        /// the ordering column whenever an explicit ordering is in force.
        /// </summary>
        private Dictionary<string, string> _alternativeSummaryFields = new Dictionary<string, string>()
        {
            {"alternative/sumDiscountAmount", "Sum(discountAmount)"},
            {"alternative/numLines", "Count(quoteLineId):2"},
            {"alternative/groupBy", "GroupBy(alternative/quoteAlternativeId):Footer,2"},
        };

        /// <summary>
        /// These are added only when a GroupBy: tag is present, and they give the "group" table its
        /// columns.
        /// </summary>
        private Dictionary<string, string> _groupSummaryFields = new Dictionary<string, string>()
        {
            {"group/sumDiscountAmount", "Sum(discountAmount):3"},
            {"group/sumtotalPrice", "Sum(totalPrice):3"},  
            {"group/sumVat", "Sum(vat):3"},     
            {"group/quoteAlternativeId", "alternative/quoteAlternativeId"},     
            {"group/numLines", "Count(quoteLineId):3"},     
        };

        /// <summary>
        /// Each entry pairs a child column with its parent column. CreateTables keeps only one of
        /// the two line relations, depending on whether a group table exists.
        /// </summary>
        private Dictionary<string, string> _relations = new Dictionary<string, string>()
        {
            {"alternative/quoteVersionId", "quote/quoteVersionId"},
            {"group/quoteAlternativeId", "alternative/quoteAlternativeId"},
            {"line/groupKey", "group/groupKey"},
            {"line/quoteAlternativeId", "alternative/quoteAlternativeId"}
        };

        private Dictionary<string, List<string>> _tableFromPrefix = new Dictionary<string, List<string>>()
        {
            {"alternative", new List<string>(){"quote"}},
            {"group", new List<string>(){"quote", "alternative"}},
            {"line", new List<string>(){"quote", "alternative", "group"}}
        };

        public QuoteDocumentData(int saleId, int singleAlternativeId, CultureInfo culture, string[] prescannedTags)
        {
            _saleId = saleId;
            _singleAlternativeId = singleAlternativeId;
            _culture = culture;
            // A null tag array is treated as having no tags, so the FirstOrDefault lookups below
            // never see null.
            _prescannedTags = prescannedTags ?? new string[] {};
        }

        public DataSet GetDocumentData()
        {
            // SetupProvider returns null when the sale has no matching row. In that case
            // TransformToDataSet returns an empty DataSet with no tables.
            IArchiveProvider provider = SetupProvider();
            return TransformToDataSet(provider);
        }

        private IArchiveProvider SetupProvider()
        {
            var saleQuery = S.NewSelect<SaleTableInfo>(_saleId);
            // The sale type is inner-joined and the quote is left-outer-joined. The quote version
            // is joined through the quote's active version id.
            var saleTypeInfo = saleQuery.JoinRestriction.AddJoin<SaleTypeTableInfo>(saleQuery.Table.SaleTypeId_InnerJoin_SaleType);
            var quoteInfo = saleQuery.JoinRestriction.AddJoin<QuoteTableInfo>(saleQuery.Table.LeftOuterJoin_Quote_SaleId);
            var quoteVersionInfo = saleQuery.JoinRestriction.AddJoin<QuoteVersionTableInfo>(quoteInfo.ActiveQuoteVersionId_InnerJoin_QuoteVersion);

            // Item1 holds AllowQuoteAlternatives, Item2 holds LikelyQuoteAlternativeId and Item3
            // holds ActiveQuoteVersionId. Only the first record is used.
            var quoteProperties = saleQuery
                .Records(saleTypeInfo.AllowQuoteAlternatives, quoteInfo.ActiveQuoteVersionId, quoteVersionInfo.LikelyQuoteAlternativeId)
                .Select(r => new Tuple<bool, int, int>(saleTypeInfo.AllowQuoteAlternatives[r].ToBool(), quoteVersionInfo.LikelyQuoteAlternativeId[r], quoteInfo.ActiveQuoteVersionId[r]))
                .FirstOrDefault();
            
            // When no record is found, no provider is built, and GetDocumentData then yields an
            // empty DataSet.
            if(quoteProperties == null)
                return null;

            string groupByField = String.Empty;
            string orderBy = "rank";

            bool orderByDefined = false;
            // Only the first GroupBy: tag counts, and the text after the prefix is used as a
            // provider column name. For example, "GroupBy:productFamilyKey" gives
            // productFamilyKey.
            var groupByTag = _prescannedTags.FirstOrDefault(t => t.StartsWith("GroupBy:"));
            if (!String.IsNullOrWhiteSpace(groupByTag))
            {
                groupByField = groupByTag.Substring("GroupBy:".Length);
            }

            // A custom OrderBy: tag replaces the default "rank" ordering and marks the ordering as
            // explicit. That later switches the alternative grouping to the ordering column and
            // prevents the group field from being prepended.
            var customOrderByTag = _prescannedTags.FirstOrDefault(t => t.StartsWith("OrderBy:"));
            if (!String.IsNullOrWhiteSpace(customOrderByTag))
            {
                orderBy = customOrderByTag.Substring("OrderBy:".Length);
                orderByDefined = true;
            }

            //This is a temporary fix for creating hyperlinks to Quote Lines in both "DOCUMENT" templates and in "EDITOR" templates
            var lineUrlTags = _prescannedTags
                .Select(t => t.Split(':'))
                .Where(ta => ta.Length == 3 && ta[0] == "line/url" && ta[1] == "Link");
            // Only tags that split into exactly three parts on ':' are used. The whole tag text
            // becomes a new key that reads the url column. The same tag appearing twice would make
            // Dictionary.Add throw.
            foreach (var lineUrlTag in lineUrlTags)
            {
                _fieldMappings.Add(string.Join(":", lineUrlTag), "url");
            }

            // Update order values in the database if applicable.
            int currentMaxOrderValue = 1;

            // This runs only when the version has a likely alternative. It writes an ordering
            // value into UpdatedCount for every alternative of the active version and then forces
            // explicit ordering.
            if (quoteProperties.Item2 != 0)
            {
                // Alternatives are numbered in id order, and the likely one gets 0. The counter
                // still advances past it. For example, ids 11, 12 and 13 with 12 likely get 1, 0
                // and 3. ToArray runs the lambda once, so the captured counter is read in that
                // order.
                var quoteAlternativeLines = S.NewSelect<QuoteAlternativeTableInfo>(t => t.QuoteVersionId.Equal(quoteProperties.Item3))
                    .SetOrderBy(t => t.QuoteAlternativeId)
                    .Records(r => r.QuoteAlternativeId)
                    .Select(r =>
                    {
                        var update = S.NewUpdate();
                        update.SetPrimaryKey(r.Table.QuoteAlternativeId);
                        update.SetPrimaryKeyValue(S.Parameter(r.Table.QuoteAlternativeId[r]));
                        update.FieldValuePairs.Add(
                            r.Table.UpdatedCount,
                            S.Parameter((r.Table.QuoteAlternativeId[r] == quoteProperties.Item2) ? 0 : currentMaxOrderValue));
                        update.DoNotWriteTraveltransactionLog = true;
                        currentMaxOrderValue++;
                        return update;
                    }).ToArray();

                // All updates are sent together as one batch. Setting orderByDefined here means
                // the alternative footer groups sort by the stored ordering, so the likely
                // alternative comes first.
                QueryExecutionHelper.ExecuteNonQuery(new BatchSave(quoteAlternativeLines), true);
                orderByDefined = true;
            }

            // Update language ID if applicable.
            //
            try
            {
                // A culture name that GetCultureInfo rejects throws CultureNotFoundException. The
                // catch below logs it and keeps the constructor culture.
                var cultureTag = _prescannedTags.FirstOrDefault(t => t.StartsWith("Culture:"));
                if (!String.IsNullOrWhiteSpace(cultureTag))
                {
                    _culture = CultureInfo.GetCultureInfo(cultureTag.Substring("Culture:".Length));
                }
            }
            catch (Exception ex)
            {
                SoLogger.LogError<QuoteDocumentData>(ex, String.Empty);
            }

            // This list is filled first with the optional alternative ordering and then with the
            // entries from orderBy, so the alternative grouping takes precedence when present.
            var orderByInfos = new List<ArchiveOrderByInfo>();

            foreach (var mapping in _alternativeSummaryFields)
            {
                // With explicit ordering, the alternative groupBy expression is rebuilt to group
                // on alternative/alternativeOrdering instead of the alternative id.
                if (orderByDefined && mapping.Key == "alternative/groupBy")
                {
                    string modifier;
                    string[] fields;
                    string[] tagArguments;

                    if (mapping.Value.ParseParenthesized(out modifier, out fields, out tagArguments))
                    {
                        string groupByOrderArgument = "alternative/alternativeOrdering";
                        // The ordering column is added as its own mapping so that the provider
                        // returns it and the template can read it.
                        _fieldMappings.Add(groupByOrderArgument, groupByOrderArgument);
                        
                        // The rebuilt expression keeps the parsed modifier and the tag arguments
                        // joined by commas, with only the field in parentheses swapped. The same
                        // string is both the mapped column and the first ascending sort key.
                        string numArg = String.Format("{0}({1}):{2}", modifier, groupByOrderArgument, String.Join(",", tagArguments));
                        _fieldMappings.Add(mapping.Key, numArg);
                        orderByInfos.Add(new ArchiveOrderByInfo(numArg, OrderBySortType.ASC));
                    }
                    else
                    {
                        // If the expression can't be parsed, the original grouping is kept and no
                        // sort entry is added for it.
                        _fieldMappings.Add(mapping.Key, mapping.Value);    
                    }
                }
                else
                {
                    _fieldMappings.Add(mapping.Key, mapping.Value);    
                }
            }
            
            // Grouping by a line field adds group summary columns, a footer at level 3 and a
            // per-line copy of the grouped value. TransformToDataSet uses that copy to build group
            // keys.
            if (groupByField != string.Empty)
            {
                foreach (var mapping in _groupSummaryFields)
                {
                    _fieldMappings.Add(mapping.Key, mapping.Value);
                }

                {
                    // For example, a groupByField of productFamilyKey gives
                    // "GroupBy(productFamilyKey):Footer,3" for group/groupField, while
                    // line/groupField reads productFamilyKey directly.
                    string numArg = String.Format("GroupBy({0}):Footer,3", groupByField);
                    _fieldMappings.Add("group/groupField", numArg);
                    _fieldMappings.Add("line/groupField", groupByField);

                    // Without an explicit ordering, lines are first sorted by the group expression
                    // and then by the previous orderBy. For example,
                    // "GroupBy(productFamilyKey):Footer,3|rank" becomes two sort entries.
                    if (!orderByDefined)
                        orderBy = numArg + "|" + orderBy;
                }
            }

            var provider = ArchiveProviderFactory.Create("DocumentQuoteLineInnerData");
            // The provider is asked for exactly the mapped values, including the summary and
            // GroupBy expressions, so every key's source column is requested.
            provider.SetDesiredColumns(_fieldMappings.Values.ToArray());
            provider.SetDesiredEntities("quoteLine");
            provider.SetPagingInfo(Int32.MaxValue, 0);
            // A single alternative id overrides the version restriction. The restriction value is
            // written with the invariant culture so the id text doesn't depend on _culture.
            if (_singleAlternativeId != 0)
            {
                provider.SetRestriction(new ArchiveRestrictionInfo("alternative/quoteAlternativeId", "=",_singleAlternativeId.ToString(CultureInfo.InvariantCulture)  ));
            }            
            else
            {
                provider.SetRestriction(new ArchiveRestrictionInfo("alternative/version/quoteVersionId", "=",quoteProperties.Item3.ToString(CultureInfo.InvariantCulture)  ));
            }
            // Each '|'-separated part becomes a separate sort entry after any alternative ordering
            // entry added above.
            orderByInfos.AddRange(orderBy.Split('|').Select(o => new ArchiveOrderByInfo(o)));

            provider.SetOrderBy(orderByInfos.ToArray());
            return provider;
        }

        // Convert the archive rows into culture aware DataSets.
        //
        private DataSet TransformToDataSet(IArchiveProvider provider)
        {
            // Each provider row becomes one dictionary of string values. Tables are shaped from
            // the first row. Footer rows are written to the table named by their GroupBy column,
            // and all other rows are written to "line".
            DataSet retVal = new DataSet();
            Dictionary<string, string> aggregates = null;

            // DateTime.MinValue is shown as "-" instead of a date. Other values use the given
            // format string with _culture.
            Func<string, object, String> GetLocalizedDateTime = (frm, dt) => ((DateTime) dt) == DateTime.MinValue ? "-" : String.Format(_culture, frm, dt);

            if (provider == null)
                return retVal;

            var rows = provider.GetRows(String.Empty);
            foreach (var row in rows)
            {
                // The thread culture is switched to _culture for the conversion of this row and
                // restored before the row is written to its table.
                var oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = _culture;

                // The row's key set follows _fieldMappings in order. The extra format variants and
                // group keys are added alongside the plain keys.
                var fields = new Dictionary<string, string>(row.ColumnData.Count);

                string groupField = null;
                string groupKey = null;

                foreach (var mapping in _fieldMappings)
                {
                    ArchiveColumnData data;
                    string value = String.Empty;

                    // A mapping whose column is missing from the row still gets an entry with an
                    // empty string, so every row has every plain key.
                    if (row.ColumnData.TryGetValue(mapping.Value, out data))
                    {
                        // A display value wrapped in brackets is treated as encoded. The raw value
                        // is preferred, and the encoded text is decoded only when no raw value
                        // exists.
                        if (data.DisplayValue != null && data.DisplayValue.StartsWith("[") && data.DisplayValue.EndsWith("]"))
                        {
                            var parsedValue =
                                data.RawValue != null
                                    ? data.RawValue
                                    : CultureDataFormatter.ParseEncoded(data.DisplayValue);

                            // Numbers get three precision variants. For example, 1234.567 under
                            // en-US gives "1,235" for ":0", "1,234.56700" for ":5" and "1,234.57"
                            // for ":2".
                            if (parsedValue is Double)
                            {
                                fields.Add(mapping.Key + ":0", String.Format(_culture, "{0:N0}", parsedValue));
                                fields.Add(mapping.Key + ":2", String.Format(_culture, "{0:N2}", parsedValue));
                                fields.Add(mapping.Key + ":5", String.Format(_culture, "{0:N5}", parsedValue));
                            }
                            else if (parsedValue is DateTime)
                            {
                                // Dates get six variants using the standard d, t, D, F and T
                                // patterns. A minimum date yields "-" in each variant.
                                fields.Add(mapping.Key + ":ShortDate", GetLocalizedDateTime("{0:d}", parsedValue));
                                fields.Add(mapping.Key + ":ShortDateTime",
                                    GetLocalizedDateTime("{0:d} {0:t}", parsedValue));
                                fields.Add(mapping.Key + ":ShortTime", GetLocalizedDateTime("{0:t}", parsedValue));
                                fields.Add(mapping.Key + ":LongDate", GetLocalizedDateTime("{0:D}", parsedValue));
                                fields.Add(mapping.Key + ":LongDateTime",
                                    GetLocalizedDateTime("{0:F}", parsedValue));
                                fields.Add(mapping.Key + ":LongTime", GetLocalizedDateTime("{0:T}", parsedValue));
                            }

                            // The plain key still receives the localized form of the encoded text,
                            // alongside any variants added above.
                            value = CultureDataFormatter.LocalizeEncoded(data.DisplayValue);
                        }
                        else
                        {
                            value = data.DisplayValue ?? String.Empty;
                        }

                        // A short raw value becomes "X" for nonzero and an empty string for zero,
                        // regardless of how the display value was built.
                        if (mapping.Key == "line/isSubscription" && data.RawValue is short) //this is not generic but, oracle has problems with bools..
                        {
                            value = ((short)data.RawValue) != 0 ? "X" : "";
                        }

                        // Inline elements are resolved after all other conversion, so the group
                        // values captured below are the final display strings.
                        value = CultureDataFormatter.ParseInlineElements(value, _culture.Name);

                        if (mapping.Key == "line/groupField")
                        {
                            // This captures the current row's value of the group field and of the
                            // alternative id, which are used to build the composite group key.
                            groupField = value;
                        }
                        else if (mapping.Key == "alternative/quoteAlternativeId")
                        {
                            groupKey = value;
                        }
                    }

                    fields.Add(mapping.Key, value);
                }

                // Group keys are built only when the group field was found and the alternative id
                // isn't blank. For example, alternative "12" and group "Hardware" give
                // "12|Hardware" for both the line and the group, matching the line/groupKey
                // relation.
                if (groupField != null && !string.IsNullOrWhiteSpace(groupKey))
                {
                    fields.Add("line/groupKey", groupKey + "|" + groupField);
                    fields.Add("group/groupKey", groupKey + "|" + groupField);
                }

                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;

                // Tables and relations are created once, from the first row's keys. Keys that
                // appear only in later rows have no column and are dropped when rows are copied.
                if (retVal.Tables.Count == 0)
                {
                    CreateTables(fields.Keys.ToArray(), retVal);
                }

                // Footer row types carry their level after the first ':'. For example, "footer:2"
                // gives level "2", which is matched against GroupBy columns ending in ",2" that
                // have a display value.
                if (row.RowType.StartsWith("footer"))
                {
                    var footerLevel = row.RowType.Substring(row.RowType.IndexOf(":") + 1);
                    var footerFor = row.ColumnData.Where(gb => gb.Key.StartsWith("GroupBy") && gb.Key.Contains("," + footerLevel) && gb.Value.DisplayValue != null).Select(gb => gb.Key).FirstOrDefault();

                    
                    // Footers that arrive before any detail row, or whose level matches no GroupBy
                    // column, are skipped.
                    if (footerFor != null && aggregates != null)
                    {
                        // The footer's GroupBy column is traced back to its mapping key, and that
                        // key's prefix names the target table. For example, "alternative/groupBy"
                        // sends the row to the "alternative" table.
                        var tableName = _fieldMappings.Where(f => f.Value == footerFor).Select(f => f.Key)
                            .FirstOrDefault().Split('/')[0];
                        var dataTable = retVal.Tables[tableName];
                        var dataRow = dataTable.NewRow();

                        // Values from the footer row itself take precedence. A column that is
                        // empty or absent there falls back to the most recent detail row's value,
                        // which fills in the parent fields that footer rows lack.
                        foreach (DataColumn c in dataTable.Columns)
                        {
                            string value;
                            if (fields.TryGetValue(c.ColumnName, out value))
                            {
                                dataRow[c.ColumnName] = value ?? String.Empty;
                            }

                            string aggregateValue;
                            if (aggregates.TryGetValue(c.ColumnName, out aggregateValue) && string.IsNullOrEmpty(value))
                            {
                                dataRow[c.ColumnName] = aggregateValue ?? String.Empty;
                            }
                        }

                        dataTable.Rows.Add(dataRow);
                    }


                }
                else
                {
                    // This keeps the detail row's values for the footers that follow it in the row
                    // stream.
                    aggregates = fields;

                    // Only the columns of the line table are copied into the new row.
                    var preProcessedDataTable = retVal.Tables["line"];
                    var newRow = preProcessedDataTable.NewRow();

                    // Null values leave the column unset, which a DataRow stores as DBNull rather
                    // than an empty string.
                    foreach (DataColumn c in preProcessedDataTable.Columns)
                    {
                        String value;
                        if (fields.TryGetValue(c.ColumnName, out value))
                        {
                            if (value != null)
                            {
                                newRow[c.ColumnName] = value;
                            }
                        }
                    }

                    preProcessedDataTable.Rows.Add(newRow);
                }

            }

            return retVal;
        }

        private void CreateTables(String[] columnKeys, DataSet retVal)
        {
            // Each distinct key prefix becomes a table named after it. Each table's columns are
            // its own keys followed by the keys of the parent prefixes listed in _tableFromPrefix.
            var prefixes = columnKeys.Select(k => k.Split('/')[0]).Distinct();
            foreach (var prefix in prefixes)
            {
                List<string> keys = columnKeys.Where(k => k.StartsWith(prefix + "/")).ToList();

                List<string> includePrefixes; 
                if (_tableFromPrefix.TryGetValue(prefix, out includePrefixes))
                {
                    foreach (var parentPrefix in includePrefixes)
                    {
                        keys.AddRange(columnKeys.Where(k => k.StartsWith(parentPrefix + "/")));
                    }
                }
                
                // The table is named by the bare prefix, for example "line", which is the name
                // TransformToDataSet uses to find it.
                var newTable = new DataTable(prefix);

                newTable.Columns.AddRange(keys.Select(c => new DataColumn(c)).ToArray());
                retVal.Tables.Add(newTable);
            }

            // The "group" table exists only when the first row had a group key. That happens when
            // a GroupBy: tag was present and the first row had both a group value and an
            // alternative id.
            var hasGroupActive = prefixes.Contains("group");
            foreach (var relation in _relations)
            {
                // With groups active, lines are linked to their group by groupKey. Without groups,
                // they are linked straight to their alternative.
                if (hasGroupActive && relation.Key == "line/quoteAlternativeId")
                    continue;
                if (!hasGroupActive && relation.Key == "line/groupKey")
                    continue;
                

                var key = relation.Key.Split('/')[0];
                var value = relation.Value.Split('/')[0];

                // A relation is added only when both tables exist. For example, "line/groupKey" to
                // "group/groupKey" links the "line" table to the "group" table.
                if (retVal.Tables.Contains(key) && retVal.Tables.Contains(value))
                {
                    var table = retVal.Tables[key];
                    var parentTable = retVal.Tables[value];

                    var column = table.Columns[relation.Key];
                    var parentColumn = parentTable.Columns[relation.Value];

                    // The parent column becomes the table's primary key. Footer rows written to
                    // that table later must therefore have distinct values in it, or Rows.Add
                    // throws a ConstraintException.
                    parentTable.PrimaryKey = new DataColumn[] { parentColumn };

                    if (parentColumn != null && column != null)
                    {
                        // createConstraints is false, so no foreign key constraint is added. The
                        // relation only enables navigation between parent and child rows.
                        retVal.Relations.Add(new DataRelation(relation.Key + "_" + relation.Value, parentColumn, column, false));

                    }
                }
            }
        }

        /// <summary>
        /// Returns one "tag|display name|tooltip" entry per mapping whose source column the
        /// provider lists as available. Expressions such as Sum or GroupBy are left out unless the
        /// provider lists them under that exact name.
        /// </summary>
        public List<string> GetTagDocumentation()
        {
            var retVal = new List<string>(200);

            // The columns are keyed by name, so a provider that lists two columns with the same
            // name would make ToDictionary throw.
            var allMerges = ArchiveProviderFactory.Create("DocumentQuoteLineInnerData").GetAvailableColumns().ToDictionary(c=>c.Name);
            
            
            foreach (var mapping in _fieldMappings)
            {
                ArchiveColumnInfo column;
                // The mapping value is looked up, not the tag, because the provider knows only its
                // own column names.
                if(allMerges.TryGetValue(mapping.Value, out column))
                {
                    retVal.Add(String.Format("{0}|{1}|{2}", mapping.Key, column.DisplayName, column.DisplayTooltip));
                }

            }

            return retVal;
        }
    }
}

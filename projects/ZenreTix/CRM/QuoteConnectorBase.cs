using System;
using System.Collections.Generic;
using ZenreTix.ErpSync;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Settings for one connector instance, as passed to InitializeConnection.
    /// </summary>
    public class QuoteConnectionInfo
    {
        public int CRMConnectionId;
        public string ERPClientName;
        public string ERPClientKey;
        
        public string DisplayName;
        public string DisplayDescription;
    }

    /// <summary>
    /// The default connector: local calculation and validation, plus no-op or empty stubs that a
    /// concrete connector can override.
    /// </summary>
    public abstract class QuoteConnectorBase : IQuoteConnector, IDisposable, ZenreTix.Factory.IPlugin
    {
        public int CRMConnectionId { get; set; }

        /// <summary>
        /// Get methods names that can be called through other generic methods in this interface
        /// </summary>
        /// <returns></returns>
        public static string[] GetCapabilityNames()
        {
            // The same list for every connector; what each one actually supports is decided by
            // CanProvideCapability.
            return CRMQuoteConnectorCapabilities.All;
        }

        /// <summary>
        /// Get capabilities (methods) for the connector
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, bool> GetCapabilities()
        {
            string[] availableCapabilities = GetCapabilityNames();

            // Check all capabilities
            var dic = new Dictionary<string, bool>(availableCapabilities.Length);
            // Dictionary.Add throws if the capability list contains a duplicate name.
            foreach (var capability in availableCapabilities)
            {
                bool canProvide = CanProvideCapability(capability);
                // One entry per known capability, false included, so callers can tell
                // "unsupported" apart from "unknown".
                dic.Add(capability, canProvide);
            }

            return dic;
        }

        #region Quote

        /// <summary>
        /// Creates a container with the quote, version, alternative, and quote lines.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual QuoteResponseInfo OnBeforeCreateQuote(QuoteAlternativeContextInfo context)
        {
            return new QuoteResponseInfo(context);
        }

        /// <summary>
        /// Creates a container with the version, alternative, and quote lines.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual QuoteVersionResponseInfo OnBeforeCreateQuoteVersion(QuoteVersionContextInfo context)
        {
            return new QuoteVersionResponseInfo(context);
        }

        /// <summary>
        /// Creates a container with the alternative and quote lines.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual QuoteAlternativeResponseInfo OnBeforeCreateQuoteAlternative(QuoteAlternativeContextInfo context)
        {
            return new QuoteAlternativeResponseInfo(context);
        }

        /// <summary>
        /// Creates a container with the version, alternative, and quote lines.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual QuoteSentResponseInfo OnAfterSentQuoteVersion(QuoteVersionContextInfo context)
        {
            return new QuoteSentResponseInfo() { VersionResponse = new QuoteVersionResponseInfo(context) };
        }

        /// <summary>
        /// Recalculates and validates a changed quote line.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual QuoteLineInfo OnQuoteLineChanged(QuoteAlternativeContextInfo context, QuoteLineInfo ql, string[] changedFields)
        {
            // Validation runs on the recalculated values, with the old status cleared first.
            QuoteLineInfo q = QuoteCalculation.CalculateValues(ql);
            q = ValidateQuoteLine(context, q, true);
            return q;
        }

        /// <summary>
        /// This is the method the client will call to update a current quote alternatives's values based
        /// on the data in the data structure. THIS DOES NOT make a roundtrip to the connector's ERP server.
        /// This method uses "cached" data from the client dataset if said data is available.
        /// It will update this particular alternative to the newest values based off the discounts and
        /// earnings as well as market prices stored in the data from the database.
        /// </summary>
        /// <param name="inContext"></param>
        /// <returns>The recalculated and validated alternative.</returns>
        public virtual QuoteAlternativeWithLinesInfo RecalculateQuoteAlternative(QuoteAlternativeContextInfo inContext)
        {
            // Values are computed before validating, because validation reads TotalPrice.
            inContext.CRMAlternativeWithLines = QuoteCalculation.CalculateQuoteAlternativeWithLines(inContext.CRMAlternativeWithLines);
            inContext.CRMAlternativeWithLines = ValidateAlternative(inContext, true);
            return inContext.CRMAlternativeWithLines;
        }

        /// <summary>
        /// ValidateQuoteVersion all relevant states: versions, alternatives and quote lines.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public virtual QuoteResponseInfo ValidateQuoteVersion(QuoteVersionContextInfo context, QuoteAction action)
        {
            // Statuses are reset before recalculating, so only problems found in this pass are
            // reported.
            context = CleanOutStatusAndReason(context);
            QuoteCalculation.CalculateVersionWithAlternatives(context);

            // clearOldValues stays false here, because CleanOutStatusAndReason already reset the
            // states.
            return ValidateVersion(context, action);
        }

        /// <summary>
        /// Creates a container with the version, alternative, and quote lines.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="writeableFields"></param>
        /// <returns></returns>
        public virtual QuoteVersionResponseInfo UpdateQuoteVersionPrices(QuoteVersionContextInfo context, HashSet<string> writeableFields)
        {
            // The default makes no change to prices and ignores writeableFields.
            return new QuoteVersionResponseInfo(context);
        }

        public virtual QuoteVersionContextInfo CleanOutStatusAndReason(QuoteVersionContextInfo context)
        {
            // Any null level is skipped, so a partial context is accepted.
            if (context != null)
            {
                if (context.CRMQuoteVersion != null)
                {
                    context.CRMQuoteVersion.Status = QuoteStatusInfo.Ok;
                    context.CRMQuoteVersion.Reason = string.Empty;
                }

                if (context.CRMAlternativesWithLines != null)
                {
                    foreach (QuoteAlternativeWithLinesInfo alt in context.CRMAlternativesWithLines)
                    {
                        if (alt.CRMAlternative != null)
                        {
                            alt.CRMAlternative.Status = QuoteStatusInfo.Ok;
                            alt.CRMAlternative.Reason = string.Empty;
                        }

                        if (alt.CRMQuoteLines != null)
                        {
                            foreach (var ql in alt.CRMQuoteLines)
                            {
                                ql.Status = QuoteStatusInfo.Ok;
                                ql.Reason = string.Empty;
                            }
                        }
                    }
                }
            }

            return context;
        }

        #region Validating
        /// <summary>
        /// Validates the alternatives of a quote version.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="action"></param>
        /// <param name="clearOldValues"></param>
        /// <returns></returns>
        public virtual QuoteResponseInfo ValidateVersion(QuoteVersionContextInfo context, QuoteAction action, bool clearOldValues = false)
        {
            // The version must not be null when clearing; the alternatives list must not be null
            // in any case.
            if (clearOldValues)
            {
                context.CRMQuoteVersion.ClearStatus();
            }

            int i = 0;
            foreach (var alt in context.CRMAlternativesWithLines)
            {
                var altContext = new QuoteAlternativeContextInfo();
                // Each alternative gets its own context, which shares the version-level data.
                altContext.Assign(context, alt);
                // The result is written back into the same slot, keeping the alternatives in their
                // order.
                context.CRMAlternativesWithLines[i++] = ValidateAlternative(altContext, clearOldValues);
            }

            return new QuoteResponseInfo(context);
        }

        /// <summary>
        /// Validates the quote lines in a quote alternative.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="clearOldValues"></param>
        /// <returns></returns>
        public virtual QuoteAlternativeWithLinesInfo ValidateAlternative(QuoteAlternativeContextInfo context, bool clearOldValues = false)
        {
            if (clearOldValues)
            {
                if (context != null && context.CRMAlternativeWithLines != null && context.CRMAlternativeWithLines.CRMAlternative != null)
                    context.CRMAlternativeWithLines.CRMAlternative.ClearStatus();
            }

            if (context != null && context.CRMAlternativeWithLines != null && context.CRMAlternativeWithLines.CRMQuoteLines != null)
                for (int j = 0; j < context.CRMAlternativeWithLines.CRMQuoteLines.Length; j++)
                {
                    QuoteLineInfo ql = context.CRMAlternativeWithLines.CRMQuoteLines[j];
                    // The status is added back onto the stored line, so an override that returns a
                    // different object still reports on the original.
                    ql = ValidateQuoteLine(context, ql, clearOldValues);
                    context.CRMAlternativeWithLines.CRMQuoteLines[j].AddStatus(ql.Status, ql.Reason);
                }


            // An alternative with no lines gets no total checks.
            if (context != null && context.CRMAlternativeWithLines != null && context.CRMAlternativeWithLines.CRMQuoteLines != null && context.CRMAlternativeWithLines.CRMQuoteLines.Length > 0)
            {
                // Make sure, minimum price is calculated for this alternative.
                double altMin = QuoteCalculation.CalculateAlternativeMinimum(context.CRMAlternativeWithLines.CRMQuoteLines);
                double cost = QuoteCalculation.CalculateAlternativeCost(context.CRMAlternativeWithLines.CRMQuoteLines);

                // Only the first matching check applies: zero, then negative, then below minimum,
                // then below cost. Minimum is checked before cost.
                if (Math.Abs(context.CRMAlternativeWithLines.CRMAlternative.TotalPrice) < double.Epsilon)
                {
                    context.CRMAlternativeWithLines.CRMAlternative.AddStatus(GetQuoteStatusInfo(ConfigNames.Zero), "[SR_QUOTE_TOTAL_IS_ZERO]");
                }
                else if (context.CRMAlternativeWithLines.CRMAlternative.TotalPrice < 0)
                {
                    context.CRMAlternativeWithLines.CRMAlternative.AddStatus(GetQuoteStatusInfo(ConfigNames.Negative), "[SR_QUOTE_TOTAL_IS_NEGATIVE]");
                }
                else if (altMin > context.CRMAlternativeWithLines.CRMAlternative.TotalPrice && context.CRMAlternativeWithLines.CRMAlternative.TotalPrice > 0)
                {
                    context.CRMAlternativeWithLines.CRMAlternative.AddStatus(GetQuoteStatusInfo(ConfigNames.BelowMinPrice), "[SR_QUOTE_PRICE_LOWER_THAN_MINIMUM_PRICE]");
                }
                else if (cost > context.CRMAlternativeWithLines.CRMAlternative.TotalPrice && context.CRMAlternativeWithLines.CRMAlternative.TotalPrice > 0)
                {
                    context.CRMAlternativeWithLines.CRMAlternative.AddStatus(GetQuoteStatusInfo(ConfigNames.BelowCost), "[SR_QUOTE_PRICE_BELOW_COST]");
                }
            }

            if (context != null)
                return context.CRMAlternativeWithLines;
            else
                return null;
        }

        /// <summary>
        /// Validates a single quote line.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ql"></param>
        /// <param name="clearOldValues"></param>
        /// <returns></returns>
        public virtual QuoteLineInfo ValidateQuoteLine(QuoteAlternativeContextInfo context, QuoteLineInfo ql, bool clearOldValues = false)
        {
            if (clearOldValues)
                ql.ClearStatus();

            // Quantity times unit figures, widened by the same subscription multiplier used in the
            // price calculation.
            double lineMinCost = ql.Quantity * ql.UnitMinimumPrice;
            double lineUnitCost = ql.Quantity * ql.UnitCost;

            if (ql.IsSubscription && ql.SubscriptionQuantity > 0)
            {
                lineMinCost *= ql.SubscriptionQuantity;
                lineUnitCost *= ql.SubscriptionQuantity;
            }

            // The same checks as at alternative level, in the same order: a zero or negative price
            // skips the minimum and cost checks.
            if (Math.Abs(ql.TotalPrice) < double.Epsilon)
            {
                ql.AddStatus(GetQuoteStatusInfo(ConfigNames.Zero), "[SR_QUOTE_TOTAL_IS_ZERO]");
            }
            else if (ql.TotalPrice < 0)
            {
                ql.AddStatus(GetQuoteStatusInfo(ConfigNames.Negative), "[SR_QUOTE_TOTAL_IS_NEGATIVE]");
            }
            else if (lineMinCost > ql.TotalPrice && ql.TotalPrice > 0)
            {
                ql.AddStatus(GetQuoteStatusInfo(ConfigNames.BelowMinPrice), "[SR_QUOTE_PRICE_LOWER_THAN_MINIMUM_PRICE]");
            }
            else if (lineUnitCost > ql.TotalPrice && ql.TotalPrice > 0)
            {
                ql.AddStatus(GetQuoteStatusInfo(ConfigNames.BelowCost), "[SR_QUOTE_PRICE_BELOW_COST]");
            }

            return ql;
        }

        /// <summary>
        /// The default reports every problem as OkWithInfo; connectors map ConfigNames keys to
        /// stricter statuses.
        /// </summary>
        protected virtual QuoteStatusInfo GetQuoteStatusInfo(string key)
        {
            return QuoteStatusInfo.OkWithInfo;
        }
        #endregion //Validating
        #endregion // quote
        #region Connector management
        /// <summary>
        /// In order to be late-bindable, the connector must implement IPlugin.
        /// </summary>
        public virtual void Dispose()
        {
        }

        public virtual Dictionary<string, FieldMetadataInfo> GetConfigurationFields()
        {
            return new Dictionary<string, FieldMetadataInfo>();
        }

        public virtual PluginResponseInfo TestConnection(Dictionary<string, string> connectionData)
        {
            // The default reports success without contacting anything.
            return new PluginResponseInfo() { IsOk = true, State = ResponseState.Ok };
        }
        #endregion
        #region Customer ERP
        /// <summary>
        /// Logon to whatever Customer ERP system we are connecting to, and start a session, return
        /// a key for this session and a flag to show whether we had to create a new session, or
        /// reuse an older one.
        /// </summary>
        /// <returns></returns>
        public abstract PluginResponseInfo InitializeConnection(QuoteConnectionInfo connectionData, UserInfo user, bool isOnTravel,
            Dictionary<string, string> connectionConfigFields, IProductRegisterCache productRegister);


        public abstract bool CanProvideCapability(string capabilityName);

        public abstract void OnAfterSaveQuote(QuoteAlternativeContextInfo context);

        public abstract void OnBeforeDeleteQuote(QuoteInfo quote, ISaleInfo sale, IContactInfo contact);


        public virtual ListItemInfo[] GetQuoteList(string quoteListType)
        {
            return new ListItemInfo[0];
        }

        public virtual int GetNumberOfActivePriceLists(string isoCurrencyCode)
        {
            return 0;
        }

        public virtual PriceListInfo[] GetActivePriceLists(string isoCurrencyCode)
        {
            return new PriceListInfo[0];
        }

        public virtual PriceListInfo[] GetAllPriceLists(string isoCurrencyCode)
        {
            return new PriceListInfo[0];
        }

        public virtual int GetNumberOfProductImages(string erpProductKey)
        {
            return 0;
        }

        public virtual string GetProductImage(string erpProductKey, int rank)
        {
            return string.Empty;
        }

        public virtual FieldMetadataInfo[] GetSearchableFields()
        {
            return new FieldMetadataInfo[0];
        }

        public virtual ProductInfo[] GetSearchResults(SearchRestrictionInfo[] restrictions)
        {
            return new ProductInfo[0];
        }

        public abstract ProductInfo[] FindProduct(QuoteAlternativeContextInfo context, string currencyCode, string userinput, string priceListKey);
        public abstract ProductInfo GetProduct(QuoteAlternativeContextInfo context, string erpProductKey);
        public abstract ProductInfo[] GetProducts(QuoteAlternativeContextInfo context, string[] erpProductKeys);

        /// <summary>
        /// Create the first instance of quote lines for a quote based on a product key and context information.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="erpProductKey"></param>
        /// <returns></returns>
        public abstract QuoteLineInfo[] GetQuoteLinesFromProduct(QuoteAlternativeContextInfo context, string erpProductKey);

        public virtual PlaceOrderResponseInfo PlaceOrder(QuoteAlternativeContextInfo context)
        {
            // The default reports success without placing anything.
            return new PlaceOrderResponseInfo(context) { IsOk = true, State = ResponseState.Ok };
        }

        public virtual OrderResponseInfo GetOrderState(QuoteAlternativeContextInfo context)
        {
            return null;
        }

        public virtual AddressInfo[] GetAddresses(QuoteAlternativeContextInfo context)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// A right set on the line wins over the shared set; the shared set is looked up by
        /// lower-cased name, so it must hold lower-case names.
        /// </summary>
        public bool CanUserWriteToField(string fieldName, QuoteLineInfo quoteLineInfo, HashSet<string> writeableFields)
        {
            if (quoteLineInfo.HasFieldRight(fieldName))
                return quoteLineInfo.IsFieldWritable(fieldName);
            else
                return writeableFields.Contains(fieldName.ToLowerInvariant());
        }

        #region Methods that should be private...
        /// <summary>
        /// Inserts a blank text line and a caption into the quote document fields. Counting from zero.
        /// Though if you say event 1 that will be count 0, even if event 2 would happen on 1.
        /// </summary>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static int InsertCaption(Dictionary<string, FieldMetadataInfo> dic, int rank, string caption, string description = "")
        {
            // These three results are thrown away; only later draws are used for keys.
            _rand.Next(1000, 1000000000);
            _rand.Next(1000, 1000000000);
            _rand.Next(1000, 1000000000);

            string fieldKey = string.Empty;

            try
            {
                // Up to 11 tries to find a key that is not taken; if all collide, Add throws and
                // the error below names the key.
                for (int k = 10; k >= 0; --k)
                {
                    fieldKey = "BlankLine {0}-{1}".FormatWith(_rand.Next(0, 1000000000), rank);
                    if (!dic.ContainsKey(fieldKey)) break;
                }

                // The blank label keeps the rank passed in; the caption takes the next one.
                dic.Add(fieldKey,
                    new FieldMetadataInfo()
                    {
                        Access = FieldAccessInfo.ReadOnly,
                        FieldType = FieldMetadataTypeInfo.Label,
                        FieldKey = fieldKey,
                        Rank = rank,
                        DisplayName = " "
                    });
            }
            catch (Exception e)
            {
                throw new Exception("Problem with: {0}".FormatWith(fieldKey), e);
            }

            try
            {
                for (int k = 10; k >= 0; --k)
                {
                    // The same bounded retry as for the blank line, but with a different key
                    // prefix.
                    fieldKey = "Caption {0} {1}".FormatWith(_rand.Next(0, 1000000000), rank.ToString());
                    if (!dic.ContainsKey(fieldKey)) break;
                }

                dic.Add(
                    fieldKey,
                    new FieldMetadataInfo()
                    {
                        Access = FieldAccessInfo.ReadOnly,
                        FieldType = FieldMetadataTypeInfo.Label,
                        FieldKey = fieldKey,
                        Rank = ++rank,
                        DisplayName = caption,
                        DisplayDescription = description
                    });
            }
            catch (Exception e)
            {
                throw new Exception("Problem with: {0}".FormatWith(fieldKey), e);
            }

            // Returns the caption's rank. Example: rank 4 puts the blank line at 4 and the caption
            // at 5, and returns 5.
            return rank;
        }
        #endregion

        /// <summary>
        /// Shared static Random; it is not synchronised across threads.
        /// </summary>
        static readonly Random _rand = new Random();

        /// <summary>
        /// Keys passed to GetQuoteStatusInfo for each validation outcome.
        /// </summary>
        protected class ConfigNames
        {
            public const string Assortment = "assortment";
            public const string Expired = "expired";
            public const string BelowMinPrice = "belowminprice";
            public const string BelowCost = "belowcost";
            public const string Zero = "zero";
            public const string Negative = "negative";
        }
    }
}

namespace ZenreTix.CRM
{
    using System;
    using System.Collections.Generic;
    using ZenreTix.Factory;
    using System.Reflection;
    using System.Linq;
    using ZenreTix.ErpSync;

    /// <summary>
    /// Base class for all connector extensions. Will be given the conenctor to extend via
    /// CRMAdmin or via configuration, setups everything it can to make it easy to focus on specific interaction details.
    /// </summary>
    public class QuoteConnectorExtender : IPlugin, IQuoteConnector, IDisposable
    {
        /// <summary>
        /// Our link, stores the connector we are extending.
        /// </summary>
        protected IQuoteConnector _connector;
        /// <summary>
        /// Set only when the connector was created through SetConnectorToExtend or from the
        /// configuration field during InitializeConnection. GetConfigurationFields adds the "next
        /// connector" field while this is true or while no connector is held.
        /// </summary>
        private bool _useConfigToGetConnectorName;

        /// <summary>
        /// Default constructor, extends QuoteConnectorStandalone.
        /// </summary>
        public QuoteConnectorExtender()
            : this("ZenreTix Standalone")
        {
        }

        //Used if we have CrmId, but can't assign _connector yet.
        private int _crmConnectionId = -1;

        /// <summary>
        /// Creates a new QuoteConnectorExtender.
        /// </summary>
        /// <param name="nameOfPluginToExtend">Name of plugin to extend.</param>
        /// <example><code>new QuoteConnectorExtender("ZenreTix Standalone");</code></example>
        public QuoteConnectorExtender(string nameOfPluginToExtend)
        {
            // The constructor passes false, so a connector given in code hides the "next
            // connector" configuration field, provided one was created.
            SetConnectorToExtendInternal(nameOfPluginToExtend);
        }

        /// <summary>
        /// Sets the connector to extend.
        /// </summary>
        /// <param name="nameOfPluginToExtend">Name of plugin to extend.</param>
        protected void SetConnectorToExtend(string nameOfPluginToExtend)
        {
            // Passing true keeps the "next connector" field in the admin page even after a
            // connector is created, so the name can still be configured there.
            SetConnectorToExtendInternal(nameOfPluginToExtend, true);
        }

        /// <summary>
        /// A null or empty name changes nothing at all: the old connector and the flag are both
        /// kept. A non-empty name always replaces _connector, even when PluginFactory returns null.
        /// </summary>
        private void SetConnectorToExtendInternal(string nameOfPluginToExtend, bool useConfigToGetConnectorName = false)
        {
            if (nameOfPluginToExtend.HasContent())
            {
                // The flag is set before the factory call, so it is recorded even when no
                // connector can be created.
                _useConfigToGetConnectorName = useConfigToGetConnectorName;
                // Any connector held earlier is dropped here without being disposed.
                _connector = PluginFactory.Create<IQuoteConnector>(nameOfPluginToExtend);
                // Passes on an id that was set while no connector existed. Ids of zero or below,
                // including the -1 default, count as "not set" and are not passed on.
                if (_connector != null && _crmConnectionId > 0)
                {
                    _connector.CRMConnectionId = _crmConnectionId;
                }
            }
        }

        /// <summary>
        /// Gets the configuration-fields to be shown in CRM5-admin-page, for facturating config from other connector..
        /// These are the fields storing "ZenreTix Standalone"-credentials for the standalone-connector
        /// </summary>
        /// <returns>CRM-field definition</returns>
        public virtual Dictionary<string, FieldMetadataInfo> GetConfigurationFields()
        {
            //Get Fields from internal or create new list
            Dictionary<string, FieldMetadataInfo> res;
            // With no connector to extend, the page shows only the fields this class adds.
            if (_connector != null)
            {
                res = _connector.GetConfigurationFields();
            }
            else
            {
                res = new Dictionary<string, FieldMetadataInfo>();
            }

            //Adjust ranking from internal to give space for ours.
            if (res.Count > 0)
            {
                // The maximum is computed and then thrown away; nothing below uses it.
                var max = res.Max(d => d.Value.Rank);
            }

            // Every field from the inner connector moves down one rank, so rank 1 is left for the
            // field added below. For example, inner ranks 1,2,3 become 2,3,4.
            foreach (var item in res.Values)
            {
                item.Rank++;
            }

            //Add our fields only if _connector not initialized from config
            if (_useConfigToGetConnectorName || _connector == null)
            {
                // NextConnectorKeyname is never empty, because it always ends in
                // "_NextConnectorKey". With no QuoteConnectorAttribute on the type, the key is
                // just "_NextConnectorKey".
                if (NextConnectorKeyname.HasContent())
                {
                    // Dictionary.Add throws if the inner connector already returned a field with
                    // the same key.
                    res.Add(NextConnectorKeyname, new FieldMetadataInfo()
                    {
                        Access = FieldAccessInfo.Mandatory,
                        DefaultValue = "ZenreTix Standalone",
                        FieldType = FieldMetadataTypeInfo.Text,
                        FieldKey = NextConnectorKeyname,
                        Rank = 1,
                        DisplayName = "US:\"Connection to extend from\";NO:\"Konnektor å utvide fra\" {0}".FormatWith(ConnectorName),
                        DisplayDescription = "US:\"The connector that this connection shall extend. Use the QuoteConnectorAttribute.Name\";NO:\"Konnektoren som denne konneksjon skal utvide. Bruk QuoteConnectorAttribute.Name\"",
                    });
                }
            }

            return res;
        }

        /// <summary>
        /// Gets key used in configuration for <see cref="GetConfigurationFields"/> and <see cref="InitializeConnection"/>
        /// </summary>
        protected string NextConnectorKeyname
        {
            get
            {
                // The key is derived from the attribute name. Example: a connector named "Foo"
                // reads and writes "Foo_NextConnectorKey".
                return ConnectorName + "_NextConnectorKey";
            }
        }

        /// <summary>
        /// Tries to retrieve the connector name from its class-attribute. Uses QuoteConnectorAttribute attribute.
        /// </summary>
        protected string ConnectorName
        {
            get
            {
                string res = string.Empty;

                // Passing true includes attributes inherited from base classes. When several
                // attributes are present, only the first one found is used.
                var atts = GetType().GetCustomAttributes(typeof(QuoteConnectorAttribute), true);

                if (atts != null && atts.Length > 0)
                {
                    // Gives an empty string when no attribute is present. That empty string then
                    // makes NextConnectorKeyname come out as just "_NextConnectorKey".
                    res = (atts[0] as QuoteConnectorAttribute).Name;
                }

                return res;
            }
        }

        /// <summary>
        /// This method tests if communication with the ERP-system is working. If has to return a string that starts with
        /// "OK" for CRM5 to grant "save" of the admin-page.
        /// </summary>
        /// <param name="connectionData">all the configuration fields for the connection, as given in GetConfigurationFieldsMethod()
        /// and as entered by the user</param>
        /// <returns>"OK" for successful connection, "ERROR:" for errors</returns>
        public virtual PluginResponseInfo TestConnection(Dictionary<string, string> connectionData)
        {
            // Returns an error response instead of throwing, so the admin page can show why it
            // failed.
            if (_connector == null)
            {
                return new PluginResponseInfo()
                {
                    State = ResponseState.Error,
                    UserExplanation = "Test failed, we need a next connector",
                };
            }
            return _connector.TestConnection(connectionData);
        }

        /// <summary>
        /// Gets or sets the ID of the CRM-connection that will be used
        /// </summary>
        public virtual int CRMConnectionId
        {
            get
            {
                // Until a connector exists, the id is kept locally. SetConnectorToExtendInternal
                // passes it on later, but only if it is positive.
                if (_connector == null)
                {
                    return _crmConnectionId;
                }
                return _connector.CRMConnectionId;
            }
            set
            {
                if (_connector == null)
                {
                    _crmConnectionId = value;
                }
                else
                {
                    // Once a connector exists, the id lives only in that connector; the local
                    // _crmConnectionId is not updated.
                    _connector.CRMConnectionId = value;
                }
            }
        }

        /// <summary>
        /// Get capabilities of this connector. The captialities are used to fund out how much the connector can
        /// do for us.
        /// </summary>
        /// <returns>List of capabilities</returns>
        public virtual Dictionary<string, bool> GetCapabilities()
        {
            // Unlike TestConnection, this throws when no connector is set up.
            if (_connector == null)
            {
                throw new Exception("Need a connector to extend to be setup in the admin");
            }
            return _connector.GetCapabilities();
        }

        /// <summary>
        /// Check for a specific capability
        /// </summary>
        /// <param name="capabilityName">abilitiy you ask for</param>
        /// <returns>true is the capability is provided</returns>
        public virtual bool CanProvideCapability(string capabilityName)
        {
            // Throws NullReferenceException if no connector has been set. The same holds for every
            // plain pass-through call below.
            return _connector.CanProvideCapability(capabilityName);
        }

        #region erp-initiated calls (pull quote to CRM50)

        /// <summary>
        /// Open a connection to the ERP system
        /// </summary>
        /// <param name="connectionData">Quote connection data</param>
        /// <param name="user">User data for user/person active in the CRM-system</param>
        /// <param name="isOnTravel">Is connection being setup for offline usage</param>
        /// <param name="connectionConfigFields">Connection data (name-value dictionary)</param>
        /// <param name="productRegister">The product register cache</param>
        /// <returns>Http status code, OK or error</returns>
        public virtual PluginResponseInfo InitializeConnection(
            QuoteConnectionInfo connectionData,
            UserInfo user,
            bool isOnTravel,
            Dictionary<string, string> connectionConfigFields,
            IProductRegisterCache productRegister)
        {
            PluginResponseInfo res = new PluginResponseInfo();
            // This is the late-binding path: a connector not given in code is created from the
            // configuration value saved by the admin page.
            if (_connector == null)
            {
                // connectionConfigFields must not be null here; it is only read when no connector
                // exists yet.
                if(connectionConfigFields.ContainsKey(NextConnectorKeyname))
                {
                    var connString = connectionConfigFields[NextConnectorKeyname];
                    if(connString.HasContent())
                    {
                        // Passing true keeps the configuration field visible afterwards.
                        SetConnectorToExtendInternal(connString, true);
                    }
                }
                if (_connector == null)
                {
                    // The error is returned only if the configured name produced no connector;
                    // otherwise the call goes on to the connector.
                    res.SetErrorAndUserExplanation("We need a connector to override to be setup in the quote connection admin.", "");
                }
            }

            if(_connector != null)
            {
                // Once a connector exists, its response replaces the local one completely.
                return _connector.InitializeConnection(connectionData, user, isOnTravel, connectionConfigFields, productRegister);
            }
            return res;
        }

        /// <summary>
        /// Gets the addresses on the quote from the ERP system
        /// </summary>
        /// <param name="context">Full context</param>
        /// <returns>Addresses on the quote (or null if these are not supported)</returns>
        public virtual AddressInfo[] GetAddresses(QuoteAlternativeContextInfo context)
        {
            return _connector.GetAddresses(context);
        }


        /// <summary>
        /// State change notification from CRM to ERP, gives the ERP system a chance to stop any change
        /// and in general to know/reflect what is happening int CRM-world.
        /// Its the authors responsibility to save any erp-key updates using <see cref="IQuotePersistation.UpdateQuote"/>
        /// and other appropriate methods in the <see cref="IQuotePersistation"/> interface.
        /// </summary>
        /// <param name="context">Full context</param>
        public virtual void OnAfterSaveQuote(QuoteAlternativeContextInfo context)
        {
            _connector.OnAfterSaveQuote(context);
        }

        /// <summary>
        /// The user has asked for a Quote, and now we need to create one in the ERP-system.
        /// Call QuoteAlternativeContextInfo.SaveQuote() on each successfully created alternative, and update any keys.
        /// In the ERP-system we talk Quote=>Alternatives=>Lines, as opposed to CRM-system where what we
        /// refer to as a Quote is called QuoteVersions.
        /// This means that for each alternative and quote line, some additional info must be added
        /// from the CRM-system: SaleId, QuoteId, QuoteVersionId, AlternativeId, and QuoteLineId.
        /// These IDs are not strictly necessary in all cases if the ERP-system only handles one alternative pr quote, 
        /// but are required to get the numbers right in the CRM system (where a quote and a version are closely linked).
        /// The <see cref="GetOrderState"/> methods also is dependant of these IDs.
        /// 
        /// Its the authors responsibility to save any erp-key's using <see cref="IQuotePersistence.UpdateQuote"/>
        /// and other appropriate methods in the <see cref="IQuotePersistence"/> interface.
        /// Its also the authos responsibility to create connections back to CRM as desired using the <see cref="Connector"/> API.
        /// </summary>
        /// <param name="context">Full context, use to get to the quote, version and alternatives created.</param>
        /// <returns>State information for the version</returns>
        public virtual QuoteResponseInfo OnBeforeCreateQuote(QuoteAlternativeContextInfo context)
        {
            return _connector.OnBeforeCreateQuote(context);
        }

        /// <summary>
        /// Create a new Quote (alternative 1) based on the given order key.
        /// </summary>
        /// <param name="context">Full context, use to get alternative created.</param>
        /// <returns>QuoteAlternativeWithLines or null on failure</returns>
        public virtual QuoteVersionResponseInfo OnBeforeCreateQuoteVersion(QuoteVersionContextInfo context)
        {
            return _connector.OnBeforeCreateQuoteVersion(context);
        }


        /// <summary>
        /// Create a new Quote (alternative) based on the given order key.
        /// </summary>
        /// <param name="context">Full context, use to get alternative created.</param>
        /// <returns>QuoteAlternativeWithLines or null on failure</returns>
        public virtual QuoteAlternativeResponseInfo OnBeforeCreateQuoteAlternative(QuoteAlternativeContextInfo context)
        {
            return _connector.OnBeforeCreateQuoteAlternative(context);
        }

        /// <summary>
        /// The user has asked for a Quote to be deleted, and now we need to instruce the ERP-system
        /// </summary>
        /// <param name="quote">The quote</param>
        /// <param name="sale">The sale owning the quote</param>
        /// <param name="contact">The contact with the sale</param>
        public virtual void OnBeforeDeleteQuote(QuoteInfo quote, ISaleInfo sale, IContactInfo contact)
        {
            _connector.OnBeforeDeleteQuote(quote, sale, contact);
        }

        /// <summary>
        /// A version has been sent, do whatever you need to keep track of the version and possibly transform the document
        /// (like send a copy of the version ot the ERP system)
        /// </summary>
        /// <param name="context">fully qualified quote-context</param>
        public virtual QuoteSentResponseInfo OnAfterSentQuoteVersion(QuoteVersionContextInfo context)
        {
            return _connector.OnAfterSentQuoteVersion(context);
        }

        /// <summary>
        /// Gets a erp-prouct based on query
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="currencyCode">The ISO-4217 currency code</param>
        /// <param name="userinput">query that determines what to return</param>
        /// <param name="priceListKey">The price-list to use in this search</param>
        /// <returns>Max max X items</returns>
        public virtual ProductInfo[] FindProduct(QuoteAlternativeContextInfo context, string currencyCode, string userinput, string priceListKey)
        {
            return _connector.FindProduct(context, currencyCode, userinput, priceListKey);
        }

        /// <summary>
        /// Gets teh number of available price lists
        /// </summary>
        /// <param name="isoCurrencyCode">The ISO-4217 currency code</param>
        /// <returns>Count or -1 if not supported</returns>
        public virtual int GetNumberOfActivePriceLists(string isoCurrencyCode)
        {
            return _connector.GetNumberOfActivePriceLists(isoCurrencyCode);
        }

        /// <summary>
        /// Gets a list of price list keys.
        /// </summary>
        /// <param name="isoCurrencyCode">The ISO-4217 currency code</param>
        /// <returns>Array or null if not supported</returns>
        public virtual PriceListInfo[] GetActivePriceLists(string isoCurrencyCode)
        {
            return _connector.GetActivePriceLists(isoCurrencyCode);
        }

        /// <summary>
        /// Gets the full list of price lists (both deactivated and active).
        /// </summary>
        /// <param name="isoCurrencyCode">The ISO-4217 currency code</param>
        /// <returns>Array or null if not supported</returns>
        public virtual PriceListInfo[] GetAllPriceLists(string isoCurrencyCode)
        {
            return _connector.GetAllPriceLists(isoCurrencyCode);
        }

        /// <summary>
        /// Gets a erp-prouct based on key
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="erpProductKey">The ERPKey identifying the product</param>
        /// <returns>ProductDataInfo or null, in case of error or product not found</returns>
        public virtual ProductInfo GetProduct(QuoteAlternativeContextInfo context, string erpProductKey)
        {
            return _connector.GetProduct(context, erpProductKey);
        }

        /// <summary>
        /// Gets Products from ERP-system.
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="erpProductKeys">The ERPKey identifying the products</param>
        /// <returns>Products or null, -1 in case of error</returns>
        public virtual ProductInfo[] GetProducts(QuoteAlternativeContextInfo context, string[] erpProductKeys)
        {
            return _connector.GetProducts(context, erpProductKeys);
        }

        /// <summary>
        /// Gets product and expand into one or more quote lines
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="erpProductKey">The ERPKey identifying the product</param>
        /// <returns>Lines or null, in case of error or product not found</returns>
        public virtual QuoteLineInfo[] GetQuoteLinesFromProduct(QuoteAlternativeContextInfo context, string erpProductKey)
        {
            return _connector.GetQuoteLinesFromProduct(context, erpProductKey);
        }

        /// <summary>
        /// Gets the number of images for specified product
        /// </summary>
        /// <param name="erpProductKey">The product</param>
        /// <returns>Count or -1 if not implemented</returns>
        public virtual int GetNumberOfProductImages(string erpProductKey)
        {
            return _connector.GetNumberOfProductImages(erpProductKey);
        }

        /// <summary>
        /// Gets a product image as a data-uri
        /// </summary>
        /// <param name="erpProductKey">Product</param>
        /// <param name="rank">Number of image to return (0..GetNumberOfProductImages-1)</param>
        /// <returns>data:image/.. string or null in case of error or not found</returns>
        public virtual string GetProductImage(string erpProductKey, int rank)
        {
            return _connector.GetProductImage(erpProductKey, rank);
        }

        /// <summary>
        /// Called when one quote-line is about to change
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="ql">Quote line or null on failure</param>
        /// <param name="changedFields">Changed fields</param>
        /// <returns>The updated line or null</returns>
        public virtual QuoteLineInfo OnQuoteLineChanged(QuoteAlternativeContextInfo context, QuoteLineInfo ql, string[] changedFields)
        {
            return _connector.OnQuoteLineChanged(context, ql, changedFields);
        }

        /// <summary>
        /// Requests the recalculation of a quote alternative.
        /// See <see cref="PriceCalculationHelper"/> for a full implementation suitable for classes extending <see cref="QuoteConnectorBase"/>
        /// </summary>
        /// <param name="context">The alternative with it's lines</param>
        /// <returns>QuoteAlternativeWithLines or null in case of error</returns>
        public virtual QuoteAlternativeWithLinesInfo RecalculateQuoteAlternative(QuoteAlternativeContextInfo context)
        {
            return _connector.RecalculateQuoteAlternative(context);
        }

        /// <summary>
        /// Validates the content of a quote. Also gives the connector a chance to update values.
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="action">Action performed just before call</param>
        /// <returns>State information for the version</returns>
        public virtual QuoteResponseInfo ValidateQuoteVersion(QuoteVersionContextInfo context, QuoteAction action)
        {
            return _connector.ValidateQuoteVersion(context, action);
        }


        /// <summary>
        /// Validates the content of a quote. Also gives the connector a chance to update values.
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="action">Action performed just before call</param>
        /// <param name="clearOldValues">True to clear status before starting</param>
        /// <returns>State information for the version</returns>
        protected virtual QuoteVersionResponseInfo ValidateVersion(QuoteVersionContextInfo context, QuoteAction action, bool clearOldValues = false)
        {
            // The validate helpers work only when the inner connector derives from
            // QuoteConnectorBase. Any other connector gets a neutral result without validation.
            if (_connector is QuoteConnectorBase)
            {
                if (clearOldValues)
                {
                    // The status is cleared here, and clearOldValues is also passed on to the
                    // inner connector.
                    context.CRMQuoteVersion.ClearStatus();
                }
                return (_connector as QuoteConnectorBase).ValidateVersion(context, action, clearOldValues);
            }
            // When the inner connector is not a QuoteConnectorBase, the version is returned
            // unvalidated and its status is left as it was.
            return new QuoteVersionResponseInfo(context);
        }

        /// <summary>
        /// Validates the content of an alternative with lines, updates its values.
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="clearOldValues">True to clear status before starting</param>
        /// <returns>Response</returns>
        protected virtual QuoteAlternativeWithLinesInfo ValidateAlternative(QuoteAlternativeContextInfo context, bool clearOldValues = false)
        {
            if (_connector is QuoteConnectorBase)
            {
                if (clearOldValues)
                {
                    context.CRMAlternativeWithLines.CRMAlternative.ClearStatus();
                }
                return (_connector as QuoteConnectorBase).ValidateAlternative(context, clearOldValues);
            }

            // Null context is handled only on this fallback path. The clearOldValues branch above
            // dereferences context without a check.
            if (context != null)
            {
                return context.CRMAlternativeWithLines;
            }

            return null;
        }

        /// <summary>
        /// Validates the content of one line. Also gives the connector a chance to update values.
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need.</param>
        /// <param name="ql">Quote line to validate</param>
        /// <param name="clearOldValues">True to clear status before validate</param>
        /// <returns>An updated quote line</returns>
        protected virtual QuoteLineInfo ValidateQuoteLine(QuoteAlternativeContextInfo context, QuoteLineInfo ql, bool clearOldValues = false)
        {
            if (_connector is QuoteConnectorBase)
            {
                if (clearOldValues)
                {
                    ql.ClearStatus();
                }
                return (_connector as QuoteConnectorBase).ValidateQuoteLine(context, ql, clearOldValues);
            }
            // Without a QuoteConnectorBase, the line is returned unchanged and its status is not
            // cleared.
            return ql;
        }

        /// <summary>
        /// Update the prices of a quote version (sub/total)
        /// </summary>
        /// <param name="context">Full context, use to get quote if you need, including all alternatives.</param>
        /// <param name="writeableFields">Set in CRM</param>
        /// <returns>Status org version or null if not supported</returns>
        public virtual QuoteVersionResponseInfo UpdateQuoteVersionPrices(QuoteVersionContextInfo context, HashSet<string> writeableFields)
        {
            return _connector.UpdateQuoteVersionPrices(context, writeableFields);
        }

        /// <summary>
        /// Get a list of ListItem. Can show any list for quote or quote lines. Expected to implement caching of results.
        /// </summary>
        /// <param name="quoteListType">The field to get. Use CRMQuoteConnectorCapabilities.CanProvideCapability</param>
        /// <returns>The list</returns>
        public virtual ListItemInfo[] GetQuoteList(string quoteListType)
        {
            return _connector.GetQuoteList(quoteListType);
        }

        /// <summary>
        /// Dispose this quote connector
        /// </summary>
        public void Dispose()
        {
            // _connector is assigned to an IDisposable variable, so IQuoteConnector must be
            // disposable. This class never sets _connector to null, so repeated Dispose calls
            // reach the inner connector again.
            IDisposable con = _connector;
            if (con != null)
            {
                con.Dispose();
            }
        }

        /// <summary>
        /// Places an order to acknowledge the quote and inform the supplier of a sale
        /// </summary>
        /// <param name="context">Full context</param>
        /// <returns>Success response (please use OrderResponseInfo for richer information)</returns>
        public virtual PlaceOrderResponseInfo PlaceOrder(QuoteAlternativeContextInfo context)
        {
            return _connector.PlaceOrder(context);
        }

        /// <summary>
        /// Gets the state of a quote/order
        /// </summary>
        /// <param name="context">Full context</param>
        /// <returns>State of order (containing elements Total, Delivered, Ordered, Shipped, Invoiced)</returns>
        public virtual OrderResponseInfo GetOrderState(QuoteAlternativeContextInfo context)
        {
            return _connector.GetOrderState(context);
        }

        /// <summary>
        /// Gets the fields that can be used in <see cref="GetSearchResults"/>
        /// </summary>
        /// <returns>Fields</returns>
        public virtual FieldMetadataInfo[] GetSearchableFields()
        {
            return _connector.GetSearchableFields();
        }

        /// <summary>
        /// Given a comples search restriction, retrun one or fields results matching the criteria.
        /// </summary>
        /// <param name="restrictions">Restrictions</param>
        /// <returns></returns>
        public virtual ProductInfo[] GetSearchResults(SearchRestrictionInfo[] restrictions)
        {
            return _connector.GetSearchResults(restrictions);
        }

        #endregion
    }
}

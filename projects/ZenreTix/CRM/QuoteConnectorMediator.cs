/*
 * Wraps one quote connector plug-in behind the same IQuoteConnector interface. It also carries the
 * connector's plug-in name and, when it serves a quote connection, that connection. The first
 * constructor ties the mediator to a connection, and the name is read from that connection. The
 * second has no connection and keeps the name it is given. Every interface member passes its
 * arguments to the wrapped connector and returns its answer. Dispose releases the connector, so
 * the mediator owns the connector it wraps.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM
{
	/// <summary>
	/// Stands between the CRM and a quote connector plug-in: every call goes on to the connector, and the
	/// mediator remembers which connector (by plug-in name) and which quote connection it serves, so the
	/// quote manager can name the connector behind a connection.
	/// </summary>
	public class QuoteConnectorMediator : IQuoteConnector
	{
		/// <summary>
		/// The wrapped plug-in; neither constructor checks it for null.
		/// </summary>
		private readonly IQuoteConnector _connector;
		/// <summary>
		/// Set only by the connection constructor; null means the mediator was made from a name.
		/// </summary>
		private readonly QuoteConnection _connection;
		/// <summary>
		/// Set only by the name constructor and read only when there is no connection.
		/// </summary>
		private readonly string _connectorName;

		/// <summary>
		/// The mediator of a quote connection; the connector name is the connection's.
		/// </summary>
		public QuoteConnectorMediator(QuoteConnection connection, IQuoteConnector connector)
		{
			_connection = connection;
			_connector = connector;
		}

		/// <summary>
		/// The mediator of a connector created by plug-in name, with no connection (configuration and tests).
		/// </summary>
		public QuoteConnectorMediator(IQuoteConnector connector, string connectorName)
		{
			_connector = connector;
			_connectorName = connectorName;
		}

		/// <summary>
		/// The plug-in name of the connector
		/// </summary>
		public string ConnectorName
		{
			// With a connection the name is read from it on every call, so it follows the
			// connection rather than a copy taken at construction.
			get { return _connection != null ? _connection.ConnectorName : _connectorName; }
		}

		/// <summary>
		/// The connector plug-in itself
		/// </summary>
		public IQuoteConnector Connector
		{
			get { return _connector; }
		}

		public int CRMConnectionId
		{
			// Nothing is stored here; reads and writes go straight to the connector.
			get { return _connector.CRMConnectionId; }
			set { _connector.CRMConnectionId = value; }
		}

		/// <summary>
		/// From here on each member hands its arguments to the connector unchanged and returns its
		/// result. The mediator adds no checks, caching or error handling, so exceptions thrown by
		/// the connector reach the caller as they are.
		/// </summary>
		public Dictionary<string, FieldMetadataInfo> GetConfigurationFields() { return _connector.GetConfigurationFields(); }

		public PluginResponseInfo TestConnection(Dictionary<string, string> connectionData) { return _connector.TestConnection(connectionData); }

		public PluginResponseInfo InitializeConnection(QuoteConnectionInfo connectionData, UserInfo user, bool isOnTravel, Dictionary<string, string> connectionConfigFields, IProductRegisterCache productRegister)
		{
			// The user, travel flag, configuration fields and product register all reach the
			// connector unchanged.
			return _connector.InitializeConnection(connectionData, user, isOnTravel, connectionConfigFields, productRegister);
		}

		public Dictionary<string, bool> GetCapabilities() { return _connector.GetCapabilities(); }

		public bool CanProvideCapability(string capabilityName) { return _connector.CanProvideCapability(capabilityName); }

		public QuoteResponseInfo OnBeforeCreateQuote(QuoteAlternativeContextInfo context) { return _connector.OnBeforeCreateQuote(context); }

		public QuoteVersionResponseInfo OnBeforeCreateQuoteVersion(QuoteVersionContextInfo context) { return _connector.OnBeforeCreateQuoteVersion(context); }

		public QuoteAlternativeResponseInfo OnBeforeCreateQuoteAlternative(QuoteAlternativeContextInfo context) { return _connector.OnBeforeCreateQuoteAlternative(context); }

		/// <summary>
		/// Hooks like this one with no return value only notify the connector; nothing comes back
		/// to the CRM.
		/// </summary>
		public void OnAfterSaveQuote(QuoteAlternativeContextInfo context) { _connector.OnAfterSaveQuote(context); }

		public void OnBeforeDeleteQuote(QuoteInfo quote, ISaleInfo sale, IContactInfo contact) { _connector.OnBeforeDeleteQuote(quote, sale, contact); }

		public QuoteSentResponseInfo OnAfterSentQuoteVersion(QuoteVersionContextInfo quoteContext) { return _connector.OnAfterSentQuoteVersion(quoteContext); }

		public ListItemInfo[] GetQuoteList(string quoteListType) { return _connector.GetQuoteList(quoteListType); }

		public int GetNumberOfActivePriceLists(string isoCurrencyCode) { return _connector.GetNumberOfActivePriceLists(isoCurrencyCode); }

		public PriceListInfo[] GetActivePriceLists(string isoCurrencyCode) { return _connector.GetActivePriceLists(isoCurrencyCode); }

		public PriceListInfo[] GetAllPriceLists(string isoCurrencyCode) { return _connector.GetAllPriceLists(isoCurrencyCode); }

		public ProductInfo[] FindProduct(QuoteAlternativeContextInfo context, string currencyCode, string userinput, string priceListKey) { return _connector.FindProduct(context, currencyCode, userinput, priceListKey); }

		public ProductInfo GetProduct(QuoteAlternativeContextInfo context, string erpProductKey) { return _connector.GetProduct(context, erpProductKey); }

		public ProductInfo[] GetProducts(QuoteAlternativeContextInfo context, string[] erpProductKeys) { return _connector.GetProducts(context, erpProductKeys); }

		public QuoteLineInfo[] GetQuoteLinesFromProduct(QuoteAlternativeContextInfo context, string erpProductKey) { return _connector.GetQuoteLinesFromProduct(context, erpProductKey); }

		public int GetNumberOfProductImages(string erpProductKey) { return _connector.GetNumberOfProductImages(erpProductKey); }

		public string GetProductImage(string erpProductKey, int rank) { return _connector.GetProductImage(erpProductKey, rank); }

		public FieldMetadataInfo[] GetSearchableFields() { return _connector.GetSearchableFields(); }

		public ProductInfo[] GetSearchResults(SearchRestrictionInfo[] restrictions) { return _connector.GetSearchResults(restrictions); }

		public QuoteLineInfo OnQuoteLineChanged(QuoteAlternativeContextInfo context, QuoteLineInfo ql, string[] changedFields) { return _connector.OnQuoteLineChanged(context, ql, changedFields); }

		public QuoteAlternativeWithLinesInfo RecalculateQuoteAlternative(QuoteAlternativeContextInfo context) { return _connector.RecalculateQuoteAlternative(context); }

		public QuoteResponseInfo ValidateQuoteVersion(QuoteVersionContextInfo context, QuoteAction action) { return _connector.ValidateQuoteVersion(context, action); }

		/// <summary>
		/// The set of writeable fields is passed as the same object, so the connector sees the
		/// caller's set itself.
		/// </summary>
		public QuoteVersionResponseInfo UpdateQuoteVersionPrices(QuoteVersionContextInfo context, HashSet<string> writeableFields) { return _connector.UpdateQuoteVersionPrices(context, writeableFields); }

		public PlaceOrderResponseInfo PlaceOrder(QuoteAlternativeContextInfo context) { return _connector.PlaceOrder(context); }

		public OrderResponseInfo GetOrderState(QuoteAlternativeContextInfo context) { return _connector.GetOrderState(context); }

		public AddressInfo[] GetAddresses(QuoteAlternativeContextInfo context) { return _connector.GetAddresses(context); }

		/// <summary>
		/// Disposing the mediator disposes the connector, so the connector must not be used after
		/// the mediator is disposed.
		/// </summary>
		public void Dispose()
		{
			// A null connector is skipped here, although the forwarding members would throw on it.
			if (_connector != null)
				_connector.Dispose();
		}
	}
}

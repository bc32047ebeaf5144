using System;
using System.Linq;
using ZenreTix.CRM.Rows;
using S = ZenreTix.Data.S;
using ZenreTix.Data;
using ZenreTix.ObjectSpace;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.CRM.Configuration;
using ZenreTix.Exceptions;

using ZenreTix.CRM.Services;
namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Provides implementation of common logic for the QuoteConnection service.
    /// For more information, see the QuoteConnection service documentation.
    /// </summary>
    public static class QuoteConnectionImplementation
    {
        /// <summary>
        /// Load an array of all installed quote connection from the database.
        /// </summary>
        /// <returns>Quote connections</returns>
        public static QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            return CRM.QuoteConnectionManager.GetCurrent().GetAllInstalledQuoteConnections().Select(s => QuoteConverter.GetServicesQuoteConnection(s)).ToArray();
        }

        /// <summary>
        /// Get a list of active price lists for a given quote connection
        /// </summary>
        /// <param name="quoteConnectionId"></param>
        /// <param name="currencyCode">The currency code passed on to the connector.</param>
        /// <returns></returns>
        internal static PriceList[] GetActivePriceLists(int quoteConnectionId, string currencyCode)
        {
            CRM.QuoteConnection connection = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionAsync(quoteConnectionId));

            // A missing or unavailable connection yields an empty array and the connector is never
            // called.
            if (connection == null || !connection.IsAvailable)
                return new PriceList[0];

            return connection.Connector.GetActivePriceLists(currencyCode).Select(s => QuoteConverter.GetServicesPriceList(s)).ToArray();
        }

        /// <summary>
        /// Get a list of active price lists for a given quote connection
        /// </summary>
        /// <param name="quoteConnectionId"></param>
        /// <param name="currencyId"></param>
        /// <returns></returns>
        public static PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            CRM.Rows.CurrencyRecordData currencyRow = CRM.Cache.CurrencyCache.GetCurrent().GetCurrency(currencyId);
            // The currency row's Name is passed on as the currency code the connector receives.
            return GetActivePriceLists(quoteConnectionId, currencyRow.Name);
        }

        /// <summary>
        /// Get a list of all price lists for a given quote connection
        /// </summary>
        /// <param name="quoteConnectionId"></param>
        /// <param name="currency">The currency passed on to the connector.</param>
        /// <returns></returns>
        public static PriceList[] GetAllPriceLists(int quoteConnectionId, string currency)
        {
            CRM.QuoteConnection connection = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionAsync(quoteConnectionId));

            if (connection == null || !connection.IsAvailable)
                return new PriceList[0];

            // The currency string is passed to the connector unchanged, with no check made here.
            return connection.Connector.GetAllPriceLists(currency).Select(s => QuoteConverter.GetServicesPriceList(s)).ToArray();
        }

        /// <summary>
        /// Get a list of all price lists for a given quote connection
        /// </summary>
        /// <param name="quoteConnectionId"></param>
        /// <param name="currencyId"></param>
        /// <returns></returns>
        public static PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            CRM.Rows.CurrencyRecordData currencyRow = CRM.Cache.CurrencyCache.GetCurrent().GetCurrency(currencyId);
            return GetAllPriceLists(quoteConnectionId, currencyRow.Name);
        }

        /// <summary>
        /// Determine if we have at least one connection
        /// </summary>
        /// <returns></returns>
        internal static PluginResponse HasConnections()
        {
            return ZenreTix.Services.Util.PluginTypeConversion.GetServicesPluginResponse(CRM.QuoteConnectionManager.GetCurrent().HasConnections());
        }

        /// <summary>
        /// Get all available quote connections
        /// </summary>
        /// <returns></returns>
        internal static QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            return CRM.QuoteConnectionManager.GetCurrent().GetAllAvailableQuoteConnections().Select(s => QuoteConverter.GetServicesQuoteConnection(s)).ToArray();
        }

        /// <summary>
        /// Get all available quote connections with price lists.
        /// </summary>
        /// <returns>All available quote connections with price lists.</returns>
        internal static QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
        {
            var quoteConnections = QuoteConnectionImplementation.GetAllAvailableQuoteConnections();
            foreach (QuoteConnection quoteConnection in quoteConnections)
            {
                // An empty currency string is passed for every connection, so what comes back
                // depends on each connector.
                quoteConnection.PriceLists = QuoteConnectionImplementation.GetAllPriceLists(quoteConnection.QuoteConnectionId, string.Empty);
            }
            // The same array is returned, with PriceLists filled in on each element in place.
            return quoteConnections;
        }

        /// <summary>
        /// Create a new quote connection.
        /// Does not save the created connection - use <see cref="SaveConnection"/> for this task.
        /// Requires ConnectorConfigs_Insert permission.
        /// </summary>
        /// <returns>A new and empty quote connection.</returns>
        public static QuoteConnection CreateConnectionFromConnectorName(string connectorName)
        {
            return QuoteConverter.GetServicesQuoteConnection(CRM.QuoteConnectionManager.GetCurrent().CreateConnection(connectorName));
        }

        /// <summary>
        /// Load a quote connection from the database by its id.
        /// Requires Admin_QuoteConnections permission.
        /// </summary>
        /// <param name="quoteConnectionId">Id for quote connection to load from the database.</param>
        /// <returns>Loaded quote connection or <c>null</c> if such id is not found.</returns>
        public static QuoteConnection GetConnection(int quoteConnectionId)
        {
            CRM.QuoteConnection connection = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionAsync(quoteConnectionId));

            // A miss may come from a stale cache, so the cache is flushed and the lookup tried
            // once more before giving up.
            if (connection == null)
            {
                // Flush cached connections.
                CRM.QuoteConnectionManager.Flush();

                // Retry to get connection.
                connection = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionAsync(quoteConnectionId));
            }

            // Null is returned only when the id is still not found after the flush and retry.
            if (connection != null)
                return QuoteConverter.GetServicesQuoteConnection(connection);
            else
                return null;
        }

        /// <summary>
        /// Save a quote connection to the database.
        /// This method will set the last modified fields automatically.
        /// If the quote connection id is zero it will be treated as a new connection.
        /// Requires Admin_QuoteConnections permission.
        /// </summary>
        /// <param name="connection">The connection to save.</param>
        /// <returns>Updated version of the quote connection.</returns>
        public static QuoteConnection SaveConnection(QuoteConnection connection)
        {
            QuoteConnection c = QuoteConverter.GetServicesQuoteConnection(ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().SaveConnectionAsync(QuoteConverter.GetQuoteConnection(connection))));
            // The cache is flushed after saving so later lookups see the saved connection.
            CRM.QuoteConnectionManager.Flush();
            return c;
        }

        /// <summary>
        /// Delete (in other words remove from status) a quote connection in the database.
        /// Requires Admin_QuoteConnections permission.
        /// </summary>
        /// <param name="quoteConnectionId">The id of the quote connection to delete.</param>
        public static void DeleteConnection(int quoteConnectionId)
        {
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().DeleteConnectionAsync(quoteConnectionId));
        }

        /// <summary>
        /// Restore a deleted quote connection in the database.
        /// Requires Admin_QuoteConnections permission.
        /// </summary>
        /// <param name="quoteConnectionId">The id of the quote connection to restore.</param>
        public static void RestoreConnection(int quoteConnectionId)
        {
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().RestoreConnectionAsync(quoteConnectionId));
        }

        /// <summary>
        /// Get an array of all quote connections for a given associate.
        /// If found connection should be available. If a single connection can't be
        /// retrieved then a null will be present in the array for that connection.
        /// Requires Quote_AllConnectionData. If associateId is not current principal associate Admin_QuoteConnections permission is required.
        /// </summary>
        /// <param name="associateId">Id of associate to search connections for.</param>
        /// <returns>Array of quote connections or an empty array.</returns>
        public static QuoteConnection[] GetConnectionsForAssociate(int associateId)
        {
            // Any exception, including a permission failure, is swallowed and returns an empty
            // array, so callers cannot tell an error from having no connections.
            try
            {
                return CRM.QuoteConnectionManager.GetCurrent().GetConnectionsForAssociate(associateId).Select(s => QuoteConverter.GetServicesQuoteConnection(s)).ToArray();
            }
            catch
            {
                return new QuoteConnection[0];
            }
        }

        /// <summary>
        /// Get an array of the capabilities for a given quote connection.
        /// Returns an empty array if no connection was found for the given quote connection id.
        /// Requires Quote_AllConnectionData permission.
        /// </summary>
        /// <param name="quoteConnectionId">Quote connection to get capabilities for.</param>
        /// <returns>Array of capability names or an empty array.</returns>
        public static string[] GetConnectorCapabilityNames(int quoteConnectionId)
        {
            try
            {
                CRM.QuoteConnection connection = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionAsync(quoteConnectionId));

                if (connection == null)
                    return new string[0];

                // Only the capability names, the dictionary keys, are returned; use
                // GetConnectorCapabilities when the values are needed.
                return connection.Connector.GetCapabilities().Keys.ToArray();
            }
            catch
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Check if a given quote connection has a specific capability.
        /// Requires Quote_AllConnectionData permission.
        /// </summary>
        /// <param name="quoteConnectionId">The quote connection to check.</param>
        /// <param name="capabilityName">The capability name to check for.</param>
        /// <returns>True if the quote connection has the capability, false otherwise.</returns>
        public static bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName)
        {
            var conn = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionAsync(quoteConnectionId));
            // A connection with no connector is reported as lacking every capability, and no
            // exception is raised.
            if (conn == null || conn.Connector == null)
                return false;
            return conn.Connector.CanProvideCapability(capabilityName);
        }

        /// <summary>
        /// Get an array of the capabilities for a given quote connection.
        /// Return null if no connector was found for the given quote connection id.
        /// Requires Quote_AllConnectionData permission.
        /// </summary>
        /// <param name="quoteConnectionId">Quote connection to get capabilities for.</param>
        /// <returns>Array of capability name and values for a quote connection.</returns>
        public static string[] GetConnectorCapabilities(int quoteConnectionId)
        {
            var conn = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionAsync(quoteConnectionId));
            // Unlike GetConnectorCapabilityNames, a missing connection or connector returns null
            // here rather than an empty array.
            if (conn == null || conn.Connector == null)
                return null;
            // Each entry has the form "name=value" with the value in lowercase, so a capability
            // set to true becomes "name=true".
            return conn.Connector.GetCapabilities()
                   .Select(responseInfo => string.Format("{0}={1}", responseInfo.Key, responseInfo.Value.ToString().ToLowerInvariant()))
                   .ToArray();

        }

        /// <summary>
        /// This method returns information about any exceptions caught during connector-loading. 
        /// Each exception corresponds to a QuoteConnection. This information is aggregated in the init-delegate of the QuoteConnection. 
        /// ExternalPlugin mechanism.
        /// Return empty array if there were no startup errors.
        /// Requires Quote_AllConnectionData permission.
        /// </summary>
        /// <returns>Array of plugin response objects or empty array</returns>
        public static PluginResponse[] GetConnectionStartupErrors()
        {
            // These are the errors collected while connections were loaded; they are converted to
            // service responses one for one.
            return ZenreTix.Services.Util.PluginTypeConversion.GetServicesPluginResponses(CRM.QuoteConnectionManager.GetCurrent().ConnectionStartupErrors);
        }

        /// <summary>
        /// This method returns information about a specific plug-in exception caught during quoteConnection-loading.
        /// This corresponds to entry in ConnectionStartupErrors list - array of exceptions
        /// Requires Quote_AllConnectionData permission.
        /// </summary>
        /// <param name="connectionId">connectionid(quoteConnectionId)</param>
        /// <returns>Error-message</returns>
        public static PluginResponse GetConnectionStartupResponse(int connectionId)
        {
            return ZenreTix.Services.Util.PluginTypeConversion.GetServicesPluginResponse(ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionStartupResponseAsync(connectionId)));
        }

        /// <summary>
        /// Get config fields for a quote connection.
        /// Requires Admin_QuoteConnections and Admin_ConnectorConfig permissions.
        /// </summary>
        /// <param name="quoteConnectionId">Id to get fields for.</param>
        /// <returns>Collection of config fields.</returns>
        public static StringDictionary GetConnectionConfigFields(int quoteConnectionId)
        {
            return StringDictionary.FromDictionary(ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().GetConnectionConfigFieldsAsync(quoteConnectionId)));
        }

        /// <summary>
        /// Save connection config fields for a specific quote connection. This method will
        /// also check if the config field have changed. If it has then the corresponding
        /// initialization methods is called via the QuoteConnectionManager.
        /// Requires Admin_QuoteConnections and Admin_ConnectorConfig permissions.
        /// </summary>
        /// <param name="quoteConnectionId">Id of the logical quote connection.</param>
        /// <param name="connectionConfigFields">Fields to set for a connection.</param>
        /// <returns>Updated collection of config fields.</returns>
        public static StringDictionary SaveConnectionConfigFields(int quoteConnectionId, StringDictionary connectionConfigFields)
        {
            // The returned dictionary is the one the manager gives back after saving, not the
            // input, so it holds the stored values.
            return StringDictionary.FromDictionary(ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await CRM.QuoteConnectionManager.GetCurrent().SaveConnectionConfigFieldsAsync(quoteConnectionId, connectionConfigFields)));
        }
    }
}

using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Simple lists (dropdown items) provided by the quote connectors.
    /// </summary>
    public static class QuoteListItemImplementation
    {
        /// <summary>
        /// Returns the list of the given type from the first available quote connection of the
        /// current associate whose connector reports the list capability
        /// ("ilistprovider_provide_" + type + "list"), as QuoteManager.GetQuoteList asks it. Null
        /// when no such connection exists.
        /// </summary>
        public static QuoteListItem[] GetQuoteList(string quoteListType)
        {
            if (string.IsNullOrEmpty(quoteListType))
                return null;

            string capability = "ilistprovider_provide_" + quoteListType.ToLowerInvariant() + "list";
            foreach (CRM.QuoteConnection connection in CRM.QuoteConnectionManager.GetCurrent().GetConnectionsForAssociate(SoContext.CurrentPrincipal.AssociateId))
            {
                if (!connection.IsAvailable || connection.Connector == null || !connection.Connector.CanProvideCapability(capability))
                    continue;

                var items = connection.Connector.GetQuoteList(quoteListType);
                if (items == null)
                    return null;

                return items.Select(item => new QuoteListItem
                {
                    ERPQuoteListItemKey = item.ERPQuoteListItemKey,
                    DisplayValue = item.DisplayValue,
                    DisplayDescription = item.DisplayDescription
                }).ToArray();
            }

            return null;
        }
    }
}

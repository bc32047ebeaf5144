using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Sale;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// This wildcard list provider serves list names of the form
    /// QUOTELIST_&lt;sale id&gt;_&lt;quote list type&gt;. The items are fetched from the quote
    /// connector of the sale's quote connection when the list is populated; each item's
    /// ExtraInfo is the connector's list item key.
    /// </summary>
    [WildcardMDOProviderPlugin("QuoteListsByName")]
    public sealed class QuoteListsByNameProvider : IWildcardMDOProvider, IPlugin
    {
        public const string Prefix = "QUOTELIST";

        /// <summary>
        /// For example, GetListName("paymentterms", 5) gives "QUOTELIST_5_paymentterms".
        /// </summary>
        public static string GetListName(string listName, int saleId)
        {
            return "{0}_{1}_{2}".FormatWith(Prefix, saleId, listName);
        }

        public Task<ISoListProvider> GetProviderAsync(string listName, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(GetProvider(listName));
        }

        public ISoListProvider GetProvider(string listName)
        {
            // The list types (CRMQuoteConnectorLists) hold no underscore, so the name splits into
            // exactly three parts.
            var listNameParts = listName.Split('_');
            if (listNameParts.Length != 3)
                return null;
            if (listNameParts[0].ToUpperInvariant() != Prefix)
                return null;
            if (!int.TryParse(listNameParts[1], out int saleId))
                return null;

            return new ExternallyPopulatedList(listName, cancellationToken => GetItemsAsync(saleId, listNameParts[2], cancellationToken));
        }

        private static async IAsyncEnumerable<SoListItem> GetItemsAsync(int saleId, string quoteListType, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var quoteManager = await ClassFactory.CreateRequired<IQuoteManagerFactory>().FromSaleIdAsync(saleId, cancellationToken);
            // A connector that cannot provide the list gives null: the list is then empty.
            var items = quoteManager == null ? null : await quoteManager.GetQuoteListAsync(quoteListType, cancellationToken);
            if (items == null)
                yield break;

            short rank = 0;
            foreach (var item in items)
            {
                rank++;
                yield return new SoListItem(rank, item.DisplayValue, item.DisplayDescription, rank, false, string.Empty, 0, item.Icon ?? string.Empty, string.Empty, item.ERPQuoteListItemKey);
            }
        }
    }
}

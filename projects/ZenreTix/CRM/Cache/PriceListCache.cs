using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logs;
using ZenreTix.CRM.Products;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services;
using ZenreTix.Data.Cache;
using ZenreTix.Security.Permissions;
using ZenreTix.Web;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// Caches each sale's price lists, keyed by sale id and then by ERP price list key. The outer
    /// map is locked while read or changed, and refresh keeps the entries, so only a flush drops them.
    /// </summary>
    public sealed class PriceListCache : CacheBase
    {
        [ZenreTix.Factory.AllowedMultitenantStaticAttribute]
        static readonly int[] _cachedTables = { };
        static PriceListCache()
        {
            SoStrongName.Permission.Assert();
            new PriceListCache();
        }

        readonly Dictionary<int, Dictionary<string, PriceListInfo>> _theCache = new();


        private PriceListCache()
            : base("PriceListCache", CacheType.Database, 600)
        {
        }

        public static PriceListCache GetCurrent()
        {
            return SoCache.GetCache<PriceListCache>();
        }

        public override int[] GetCachedTableNumbers()
        {
            return _cachedTables;
        }

        protected override void OnRefresh()
        {
        }

        protected override void OnFlush()
        {
            lock (_theCache)
                _theCache.Clear();
        }

        /// <summary>
        /// Gets the price list info with the specified sale ID and ERP price list key, either from cache or by loading from quote manager on sale.
        /// </summary>
        /// <param name="saleId">The sale ID, eg. 1</param>
        /// <param name="erpPriceListKey">The ERP price list key, eg. "standard"</param>
        /// <returns></returns>
        public PriceListInfo GetPriceListInfo(int saleId, string erpPriceListKey)
        {
            // First, see if we have a price list for the specified sale ID in the cache
            Dictionary<string, PriceListInfo> saleIdLookup;
            lock (_theCache)
                _theCache.TryGetValue(saleId, out saleIdLookup);
            if (saleIdLookup is null)
            {
                // Load quote manager on sale, and extract price lists, make it into a dictionary of the price list key and price list object
                var qm = QuoteManager.FromSaleId(saleId);
                // ToDictionary throws if one sale has two price lists with the same ERP key. The
                // whole set for a sale is stored at once, so a key that is missing stays missing
                // until a flush.
                saleIdLookup = qm.GetAllPriceLists().ToDictionary(pl => pl.ERPPriceListKey);
                lock (_theCache)
                    _theCache[saleId] = saleIdLookup;
            }

            // Try to get the price list info for the specified ERP price list key, may or may not return something
            saleIdLookup.TryGetValue(erpPriceListKey, out var ret);
            return ret;
        }

        /// <summary>
        /// Gets the name of the price list with the specified sale ID and ERP price list key.
        /// </summary>
        /// <param name="saleId">The sale ID, eg. 1</param>
        /// <param name="erpPriceListKey">The ERP price list key, eg. "standard"</param>
        /// <returns>The name of the specified price list, or empty when not found.</returns>
        public string GetPriceListName(int saleId, string erpPriceListKey)
        {
            var priceListInfo = GetPriceListInfo(saleId, erpPriceListKey);
            // A missing list becomes an empty name, never null.
            return priceListInfo is null ? string.Empty : priceListInfo.Name;
        }
    }
}

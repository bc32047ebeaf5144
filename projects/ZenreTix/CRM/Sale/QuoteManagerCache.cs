using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// This class is used to cache the QuoteManager object(s), while the application is running.
    /// The reason for the need to do the caching is that loading this data, is a heavy process.
    /// We do (re)load it quite a few times under some race conditions, and we definitely do not
    /// want to do that.
    /// As a side note, the Factory mechanism currently just won't work, as we create these
    /// QuoteManager objects on the fly, and only in a few specific situations. So this would
    /// mean that for the vast majority of the flow, a new QuoteManager would be created, which
    /// is actually what we are trying to avoid.
    /// We are keeping one QuoteManager per AssociateId in the cache.
    /// This means that we cannot have more than 1 QuoteManager object per Associate. Any request for a
    /// QuoteManager for another Sale, should remove the existing one, and replace it by a new one.
    /// </summary>
    [SoInject("Database")]
    internal class QuoteManagerCache
    {
        private Dictionary<int, QuoteManager> _cachedQuoteManagers = new Dictionary<int, QuoteManager>();
        private Dictionary<int, int> _cachedQuoteIdToSaleId = new Dictionary<int, int>();
        private Dictionary<int, int> _cachedVersionIdToSaleId = new Dictionary<int, int>();

        /// <summary>
        /// This is private, to prevent other classes from creating this object. This is not meant to be used
        /// anywhere else, other than in the QuoteManager class itself.
        /// </summary>
        [SoInjectConstructor]
        private QuoteManagerCache() { }

        /// <summary>
        /// Guards the retrieval of the cache instance.
        /// </summary>
        [AllowedMultitenantStatic]
        private static Object GlobalLock = new object();

        /// <summary>
        /// This is the only way to get access to our cache.
        /// </summary>
        /// <returns></returns>
        private static QuoteManagerCache GetCurrent()
        {
            // The lock makes callers fetch the shared instance one at a time. Locking on the
            // instance itself then guards the dictionaries.
            lock (GlobalLock)
            {
                return ClassFactory.Create<QuoteManagerCache>();
            }
        }

        /// <summary>
        /// This will get a QuoteManager from our cache. In case there is no QuoteManager for this SaleId,
        /// we will create a new one, and cache that, before we return it.
        /// In case there is a QuoteManager already, and it is for another SaleId, the old one
        /// will be discarded, and a new one will be created and returned.
        /// </summary>
        /// <param name="saleId"></param>
        /// <returns></returns>
        public static QuoteManager GetCachedQuoteManagerForSaleId(int saleId)
        {
            // Entries are keyed by the associate of the current principal, so each user only ever
            // sees their own cached manager.
            int currentAssociateId = SoContext.CurrentPrincipal.AssociateId;
            QuoteManager result = null;

            QuoteManagerCache cache = GetCurrent();

            // Every read and write of the three dictionaries happens under this lock, because
            // Dictionary does not support concurrent writers.
            lock (cache)
            {
                cache._cachedQuoteManagers.TryGetValue(currentAssociateId, out result);
                if (result == null)
                {
                    result = new QuoteManager(saleId);
                    cache._cachedQuoteManagers[currentAssociateId] = result;
                    // A QuoteId of 0 or less is not mapped, so TryGetSaleIdForQuoteId never
                    // returns a sale for it.
                    if (result.QuoteId > 0)
                    {
                        cache._cachedQuoteIdToSaleId[result.QuoteId] = saleId;
                    }
                }
                else if (result.SaleId != saleId)
                {
                    // Only one QuoteManager is kept per associate, so asking for another sale
                    // replaces the cached one. The quote id to sale id entries of the replaced
                    // manager stay in place.
                    result = new QuoteManager(saleId);
                    cache._cachedQuoteManagers[currentAssociateId] = result;
                    if (result.QuoteId > 0)
                    {
                        cache._cachedQuoteIdToSaleId[result.QuoteId] = saleId;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Whenever someone creates a new quote manager object, for a given sale id, we should
        /// use this method to cache the quote manager.
        /// If there was already a quote manager cached for the given sale, it will be replaced
        /// with this new quote manager object.
        /// </summary>
        /// <param name="saleId"></param>
        /// <param name="qm"></param>
        internal static void CacheSaleForQuoteManager(int saleId, QuoteManager qm)
        {
            // The manager must belong to the given sale. A mismatched, null or non-positive sale
            // id is ignored without an error, and nothing is cached.
            if (saleId > 0 && qm != null && qm.SaleId == saleId)
            {
                int currentAssociateId = SoContext.CurrentPrincipal.AssociateId;

                QuoteManagerCache cache = GetCurrent();

                lock (cache)
                {
                    cache._cachedQuoteManagers[currentAssociateId] = qm;
                    if (qm.QuoteId > 0)
                    {
                        cache._cachedQuoteIdToSaleId[qm.QuoteId] = saleId;
                    }
                }
            }
        }

        /// <summary>
        /// Remembers which sale a quote version belongs to, for any associate. A QuoteManager with
        /// SaleId 0 is never recorded.
        /// </summary>
        internal static void CacheQuoteVersionForQuoteManager(int quoteVersionId, QuoteManager qm)
        {
            if (quoteVersionId > 0 && qm != null && qm.SaleId != 0)
            {
                QuoteManagerCache cache = GetCurrent();

                lock (cache)
                {
                    // The last call wins: registering a version id again with another QuoteManager
                    // overwrites its sale id. Entries here are only ever added or overwritten.
                    cache._cachedVersionIdToSaleId[quoteVersionId] = qm.SaleId;
                }
            }
        }

        /// <summary>
        /// Like the version lookup, but for quote ids. A later call with the same quote id
        /// overwrites the sale id.
        /// </summary>
        internal static void CacheQuoteIdForQuoteManager(int quoteId, QuoteManager qm)
        {
            if (quoteId > 0 && qm != null && qm.SaleId != 0)
            {
                QuoteManagerCache cache = GetCurrent();

                lock (cache)
                {
                    cache._cachedQuoteIdToSaleId[quoteId] = qm.SaleId;
                }
            }
        }

        /// <summary>
        /// Returns 0 for a non-positive id or an unknown version id, so callers can treat 0 as a
        /// cache miss.
        /// </summary>
        internal static int TryGetSaleIdForQuoteVersionId(int quoteVersionId)
        {
            int saleId = 0;
            if (quoteVersionId > 0)
            {

                QuoteManagerCache cache = GetCurrent();

                lock (cache)
                {
                    // When the id is not cached, TryGetValue sets saleId back to 0, so 0 always
                    // means "unknown".
                    cache._cachedVersionIdToSaleId.TryGetValue(quoteVersionId, out saleId);
                }
            }

            return saleId;
        }

        internal static int TryGetSaleIdForQuoteId(int quoteId)
        {
            int saleId = 0;
            if (quoteId > 0)
            {

                QuoteManagerCache cache = GetCurrent();

                lock (cache)
                {
                    cache._cachedQuoteIdToSaleId.TryGetValue(quoteId, out saleId);
                }
            }

            return saleId;
        }

        /// <summary>
        /// To clear the cached QuoteManager of the current associate.
        /// </summary>
        static public void ClearCache()
        {
            int currentAssociateId = SoContext.CurrentPrincipal.AssociateId;
            QuoteManagerCache cache = GetCurrent();

            lock (cache)
            {
                // Storing null keeps the key but empties the slot, so the next
                // GetCachedQuoteManagerForSaleId call for this associate takes the null branch and
                // loads a new QuoteManager.
                cache._cachedQuoteManagers[currentAssociateId] = null;
            }
        }
    }
}

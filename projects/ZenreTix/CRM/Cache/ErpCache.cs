using System;
using System.Collections.Generic;
using System.Web;

using ZenreTix.Data.Cache;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.ArchiveLists;
using System.Text;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// Cached values are shared per database and expire after the lifetime given here; every table
    /// named in GetCachedTableNumbers clears the whole cache when it changes.
    /// </summary>
    [Cache(1800, "Database")]
    public class ErpListCache : XCacheBase
    {
        /// <summary>
        /// Keyed first by connection id, then by list name. Names compare case-sensitively here,
        /// unlike QuoteListCache.
        /// </summary>
        internal Dictionary<int, Dictionary<string, ListInfo>> Lists { get; private set; }

        [SoInjectConstructor]
        protected ErpListCache()
        {
            Lists = new Dictionary<int, Dictionary<string, ListInfo>>();
        }

        /// <summary>
        /// Retrieves the list if it is present in the cache, null otherwise
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="listName"></param>
        /// <returns>Returns the list if it is present in the cache, null otherwise</returns>
        public Dictionary<string, string> GetList(int connectionId, string listName)
        {
            Dictionary<string, ListInfo> listInfos = null;
            // A missing connection or a missing list name both give null, so callers cannot tell
            // the two apart and must treat null as "fetch and set".
            if (!Lists.TryGetValue(connectionId, out listInfos))
            {
                return null;
            }

            ListInfo listInfo = null;
            if (!listInfos.TryGetValue(listName, out listInfo))
            {
                return null;
            }

            // Returns the stored dictionary itself, so changes made by the caller show up for
            // every later reader of this list.
            return listInfo.List;
        }

        /// <summary>
        /// Sets the list in the cache
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="listName"></param>
        /// <param name="list"></param>
        public void SetList(int connectionId, string listName, Dictionary<string, string> list)
        {
            ListInfo listInfo = new ListInfo();
            listInfo.ConnectionId = connectionId;
            listInfo.ListName = listName;
            listInfo.List = list;

            // The inner dictionary is created on first use for a connection; nothing ever removes
            // it except the table-driven invalidation.
            if (!Lists.ContainsKey(connectionId))
            {
                Lists.Add(connectionId, new Dictionary<string, ListInfo>());
            }

            // Setting an existing name replaces the whole entry, so the last writer wins; a null
            // list is stored as given and later returned as null, like a miss.
            if (!Lists[connectionId].ContainsKey(listName))
            {
                Lists[connectionId].Add(listName, listInfo);
            }
            else
            {
                Lists[connectionId][listName] = listInfo;
            }
        }

        /// <summary>
        /// Invalidates the whole cache clear when ErpConfig is changed
        /// </summary>
        public override int[] GetCachedTableNumbers()
        {
            // This cache depends on the following tables
            return new int[] {
                    QuadaDor.GetCurrent().Dictionary["ErpConfiguration"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ErpField"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ConnectionConfigField"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ErpConnection"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ErpConnector"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ErpConnectionAccess"].TableNumber
                };
        }

        /// <summary>
        /// Get the current instance of the cache
        /// </summary>
        /// <returns>The cache</returns>
        public static ErpListCache GetCurrent()
        {
            return GetCurrentInstance<ErpListCache>();
        }

        /// <summary>
        /// Holds one cached list together with the connection and name it was stored under.
        /// </summary>
        public class ListInfo
        {
            public int ConnectionId;
            public string ListName;
            public Dictionary<string, string> List;

            public ListInfo()
            {
                List = new Dictionary<string, string>();
            }
        }
    }

    /// <summary>
    /// Kept per session, so one user's cached search rows are never returned to another session,
    /// even for the same connection.
    /// </summary>
    [Cache(1800, "Session")]
    public class ErpSearchResultCache : XCacheBase
    {
        internal Dictionary<string, SearchResult> SearchResults { get; private set; }

        [SoInjectConstructor]
        protected ErpSearchResultCache()
        {
            SearchResults = new Dictionary<string, SearchResult>();
        }

        /// <summary>
        /// Builds the lookup key as "connection:actorType:restrictions:fieldKeys". For example,
        /// connection 3, one restriction and keys "a","b" give "3:Customer:&lt;restriction
        /// text&gt;:a,b". Restrictions are appended without a separator and in array order, so the
        /// same restrictions in another order give a different key.
        /// </summary>
        public string MakeKey(
            int connectionId,
            ErpActorType erpActorType,
            ArchiveRestrictionInfo[] restrictions,
            string[] fieldKeys)
        {
            StringBuilder key = new StringBuilder();


            key.Append(connectionId.ToString());
            key.Append(":");
            key.Append(erpActorType.ToString());
            key.Append(":");
            // Throws if restrictions is null; String.Join below turns a null fieldKeys entry into
            // an empty segment.
            Array.ForEach(restrictions, item => key.Append(item.ToSoListRestriction()));
            ;
            key.Append(":");
            key.Append(String.Join(",", fieldKeys));

            return key.ToString();
        }

        /// <summary>
        /// Retrieves the search result if it is present in the cache, null otherwise
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="erpActorType"></param>
        /// <param name="restrictions"></param>
        /// <param name="fieldKeys"></param>
        /// <returns>Returns the rows if the search result is present in the cache, null otherwise</returns>
        public List<ArchiveRow> GetSearchResult(
            int connectionId,
            ErpActorType erpActorType,
            ArchiveRestrictionInfo[] restrictions,
            string[] fieldKeys)
        {
            string key = MakeKey(connectionId, erpActorType, restrictions, fieldKeys);
            SearchResult searchResult;
            // TryGetValue leaves searchResult null on a miss, which the next line turns into a
            // null return.
            SearchResults.TryGetValue(key, out searchResult);
            return (searchResult != null ? searchResult.ArchiveRows : null);
        }

        /// <summary>
        /// Sets the search result in the cache
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="erpActorType"></param>
        /// <param name="restrictions"></param>
        /// <param name="fieldKeys"></param>
        /// <param name="archiveRows"></param>
        public void SetSearchResult(
            int connectionId,
            ErpActorType erpActorType,
            ArchiveRestrictionInfo[] restrictions,
            string[] fieldKeys,
            List<ArchiveRow> archiveRows)
        {
            // The key is made from the same four values as in GetSearchResult, so a later read
            // with equal restrictions and field keys finds these rows.
            string key = MakeKey(connectionId, erpActorType, restrictions, fieldKeys);

            SearchResult searchResult = new SearchResult();
            searchResult.ConnectionId = connectionId;
            searchResult.ErpActorType = erpActorType;
            searchResult.Restrictions = restrictions;
            searchResult.FieldKeys = fieldKeys;
            // The list is stored by reference; a caller that changes it afterwards changes the
            // cached result too.
            searchResult.ArchiveRows = archiveRows;

            if (!SearchResults.ContainsKey(key))
            {
                SearchResults.Add(key, searchResult);
            }
            else
            {
                SearchResults[key] = searchResult;
            }
        }

        /// <summary>
        /// Invalidates the whole cache clear when ErpConfig is changed
        /// </summary>
        public override int[] GetCachedTableNumbers()
        {
            // This cache depends on the following tables
            return new int[] {
                    QuadaDor.GetCurrent().Dictionary["ErpConfiguration"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ErpField"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ConnectionConfigField"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ErpConnection"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ErpConnector"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ErpConnectionAccess"].TableNumber
                };
        }

        /// <summary>
        /// Get the current instance of the cache
        /// </summary>
        /// <returns>The cache</returns>
        public static ErpSearchResultCache GetCurrent()
        {
            return GetCurrentInstance<ErpSearchResultCache>();
        }

        /// <summary>
        /// Keeps the inputs next to the rows; lookups use only the string key, not these fields.
        /// </summary>
        public class SearchResult
        {
            public int ConnectionId;
            public ErpActorType ErpActorType;
            public ArchiveRestrictionInfo[] Restrictions;
            public String[] FieldKeys;
            public List<ArchiveRow> ArchiveRows;

            public SearchResult()
            {
                ArchiveRows = new List<ArchiveRow>(10);
                Restrictions = new ArchiveRestrictionInfo[] { };
                FieldKeys = new String[] { };
            }
        }
    }

    /// <summary>
    /// Works like ErpListCache but stores item arrays and invalidates on quote connection tables.
    /// </summary>
    [Cache(1800, "Database")]
    public class QuoteListCache : XCacheBase
    {
        internal Dictionary<int, Dictionary<string, ListInfo>> Lists { get; private set; }

        [SoInjectConstructor]
        protected QuoteListCache()
        {
            Lists = new Dictionary<int, Dictionary<string, ListInfo>>();
        }

        /// <summary>
        /// Retrieves the list items if they are present in the cache, null otherwise
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="listName"></param>
        /// <returns>Returns the list items if present in the cache, null otherwise</returns>
        public ListItemInfo[] GetList(int connectionId, string listName)
        {
            Dictionary<string, ListInfo> listInfos = null;
            if (!Lists.TryGetValue(connectionId, out listInfos))
            {
                return null;
            }

            ListInfo listInfo = null;
            if (!listInfos.TryGetValue(listName, out listInfo))
            {
                return null;
            }

            return listInfo.List;
        }

        /// <summary>
        /// Sets the list items in the cache
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="listName"></param>
        /// <param name="list"></param>
        public void SetList(int connectionId, string listName, ListItemInfo[] list)
        {
            ListInfo listInfo = new ListInfo();
            listInfo.ConnectionId = connectionId;
            listInfo.ListName = listName;
            listInfo.List = list;

            if (!Lists.ContainsKey(connectionId))
            {
                // List names are compared ignoring case, so "Currency" and "currency" share one
                // entry for a connection.
                Lists.Add(connectionId, new Dictionary<string, ListInfo>(StringComparer.InvariantCultureIgnoreCase));
            }

            if (!Lists[connectionId].ContainsKey(listName))
            {
                Lists[connectionId].Add(listName, listInfo);
            }
            else
            {
                Lists[connectionId][listName] = listInfo;
            }
        }

        /// <summary>
        /// Invalidates the whole cache when the quote connection configuration is changed
        /// </summary>
        public override int[] GetCachedTableNumbers()
        {
            // This cache depends on the following tables
            return new int[] {
                    QuadaDor.GetCurrent().Dictionary["QuoteConnection"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["QuoteConnectionAccess"].TableNumber,
                    QuadaDor.GetCurrent().Dictionary["ConnectionConfigField"].TableNumber
                };
        }

        /// <summary>
        /// Get the current instance of the cache
        /// </summary>
        /// <returns>The cache</returns>
        public static QuoteListCache GetCurrent()
        {
            return GetCurrentInstance<QuoteListCache>();
        }

        public class ListInfo
        {
            public int ConnectionId;
            public string ListName;
            public ListItemInfo[] List;

            public ListInfo()
            {
                // A new entry starts with an empty array rather than null.
                List = new ListItemInfo[] { };
            }
        }
    }
}

/*
 * Caches status monitor definitions that are not deleted and have NeedsUpdate 0. Each definition
 * is paired with its localized name and, if present, its info text. OnRefresh runs one joined
 * select and builds a StatusMonitorInfo per row. The results are indexed by definition id and
 * grouped in lists by owner table. Lookups return null or nothing when there is no match.
 * Invalidate registers an invalidation for the StatusDef table with CacheManager.
 */
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using ZenreTix.Security.Permissions;
using ZenreTix.Util;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Cache
{
	public class StatusMonitorCache : CacheBase
	{

		static StatusMonitorCache ()
		{
			SoStrongName.Permission.Assert ();
			new StatusMonitorCache();
		}

		private StatusMonitorCache () : base("StatusMonitorCache", CacheType.Database, 600)
		{
		}

		public static StatusMonitorCache GetCurrent ()
		{
			return (StatusMonitorCache) SoCache.GetCache( typeof( StatusMonitorCache ) );
		}

		public override int[] GetCachedTableNumbers ()
		{
			// Both StatusDef and LocaleText rows feed the cached names, so both tables are listed.
			return new int[]
			{
				QuadaDor.GetCurrent().Dictionary["StatusDef"].TableNumber,
				QuadaDor.GetCurrent().Dictionary["LocaleText"].TableNumber,
			};
		}

		protected override void OnRefresh ()
		{
			// The select is created with this class's name as its argument.
			ZenreTix.Data.SQL.Select select = S.NewSelect(this.GetType().Name);

			StatusDefTableInfo statusDefTableInfo = TablesInfo.GetStatusDefTableInfo();
			LocaleTextTableInfo localeTextTableInfo = TablesInfo.GetLocaleTextTableInfo();
			TextTableInfo textTableInfo = TablesInfo.GetTextTableInfo();

			// Both restrictions compare with parameter 0, so only rows where Deleted and
			// NeedsUpdate are both 0 are read.
			select.Restriction =	statusDefTableInfo.Deleted.Equal(S.Parameter(0)).	// Not deleted
														And( statusDefTableInfo.NeedsUpdate.Equal(S.Parameter(0)	)); // NeedsUpdate = 0

			// An inner join, so a definition without a locale text of the StatusMonitorName type
			// is left out entirely.
			select.JoinRestriction.InnerJoin( statusDefTableInfo.StatusDefId.Equal(localeTextTableInfo.ResourceId),	// Corresponding locale row
				localeTextTableInfo.TypeId.Equal( S.Parameter((int)LocalizedTextType.StatusMonitorName))) ;

			// A left join, so a definition without a description is still kept.
			select.JoinRestriction.LeftOuterJoin( statusDefTableInfo.StatusDefId.Equal(textTableInfo.OwnerId),		// Corresponding text row
				textTableInfo.Type.Equal(S.Parameter((int)TextType.StatusMonitorInfo)) );

			select.ReturnFields.Add(statusDefTableInfo.All);
			select.ReturnFields.Add(localeTextTableInfo.All);
			select.ReturnFields.Add(textTableInfo.All);
            
			using (QueryExecutionHelper reader = new QueryExecutionHelper(select)) 
			{
				while (reader.Reader.Read())
				{
					StatusDefRow statusDefRow = StatusDefRow.GetFromReader(reader.Reader, statusDefTableInfo);
					LocaleTextRow localeTextRow = LocaleTextRow.GetFromReader(reader.Reader, localeTextTableInfo);
					TextRow textRow = TextRow.GetFromReader(reader.Reader, textTableInfo);

					// The owner table number stored on the definition is resolved to its SoTable,
					// which is also the grouping key in _cacheByOwner.
					SoTable ownerTable = QuadaDor.GetCurrent().Dictionary[(int)statusDefRow.OwnerTable];
					StatusMonitorInfo record = new StatusMonitorInfo 
					{
						OwnerTable = ownerTable, 
						Name = localeTextRow.Text,
						Description = textRow.Text,
						Definition = statusDefRow
					};
                    
					// Add to lists for easy access
					if (!_cacheById.ContainsKey(statusDefRow.StatusDefId))
					{
						// If the joins give more than one row for the same definition id, only the
						// first is kept. The ContainsKey check stops Add from throwing, and the
						// owner list gets no duplicate.
						_cacheById.Add(statusDefRow.StatusDefId, record);
						_cacheByOwner.AddToDictionaryList( ownerTable, record );
					}
				}
			}
		}

		protected override void OnFlush ()
		{
			_cacheByOwner.Clear();
			_cacheById.Clear();
		}

        /// <summary>
        /// Gets status monitor info based on ID.
        /// </summary>
        /// <param name="id">The Id to get.</param>
        /// <returns></returns>
        public StatusMonitorInfo GetFromId(int id)
        {
            // Returns null for an id that is unknown or was not loaded.
            StatusMonitorInfo retVal;
            _cacheById.TryGetValue(id, out retVal);
            return retVal;
        }

        /// <summary>
        /// Gets Status Monitor Info statuses by owner.
        /// </summary>
        /// <param name="owner">The owner to get.</param>
        /// <returns>The status monitor infos for the owner.</returns>
        public IEnumerable<StatusMonitorInfo> GetByOwner(SoTable owner)
        {
            // An iterator: the null check and lookup run only when the result is enumerated, and a
            // null or unknown owner gives an empty sequence.
            if (owner == null)
            {
                yield break;
            }
            if (_cacheByOwner.TryGetValue(owner, out List<StatusMonitorInfo> statuses))
            {
                foreach (var x in statuses)
                {
                    yield return x;
                }
            }
        }

		public static void Invalidate ()
		{
			// Registers by table name, not through this instance, so it can be called without
			// GetCurrent.
			ClassFactory.Create<CacheManager>().RegisterCacheInvalidation ("StatusDef");
		}

		private Dictionary<SoTable, List<StatusMonitorInfo>> _cacheByOwner = new Dictionary<SoTable, List<StatusMonitorInfo>>();
		private Dictionary<int, StatusMonitorInfo> _cacheById = new Dictionary<int, StatusMonitorInfo>();
	}
}

/*
 * Caches rows of the Prob table whose Deleted field equals 0, in Rank then ProbId order, and
 * indexes them by ProbId. OnRefresh loads the rows and fills the index, and OnFlush drops both.
 * Lookups read them inside a read context. Instances are reached through SoCache.GetCache.
 */
using System.Collections;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Security.Permissions;

namespace ZenreTix.CRM.Rows
{
	public class ProbCache : CacheBase
	{
		private ProbRows _rows;
		private static SoTable[] _cachedTables = {QuadaDor.GetCurrent().Dictionary[ProbTableInfo.DictionaryTableName]};

		static ProbCache()
		{
			SoStrongName.Permission.Assert();
			new ProbCache();
		}

		private Hashtable _fromId = new Hashtable();
		private ProbRows.CustomSearch _query = new ProbRows.CustomSearch();

		private ProbCache() : base("ProbCache", CacheType.Database, 600 /* 10 min */)
		{
			// Only rows with Deleted equal to 0 are loaded, and the ordering decides which row
			// GetDefault falls back to.
			_query.Restriction = _query.TableInfo.Deleted.Equal(S.Parameter(0));
			_query.OrderBy.Add(_query.TableInfo.Rank);
			_query.OrderBy.Add(_query.TableInfo.ProbId);
		}
		public ProbRow GetFromId(int id)
		{
			ProbRow probRow;
			using (EnterReadContext())
			{
				probRow = (ProbRow) This._fromId[id];
			}
			return probRow;
		}
		public ProbRow GetDefault(int id)
		{
			ProbRow probRow = null;
			using (EnterReadContext())
			{
				probRow = (ProbRow) This._fromId[id];
				// When id is not in the index, the first row in Rank then ProbId order is
				// returned; with no rows loaded the result stays null.
				if(probRow == null && _rows.Count > 0)
					probRow = _rows[0];
			}
			return probRow;
		}
		public override SoTable[] GetCachedTables()
		{
			return _cachedTables;
		}
		protected override void OnFlush()
		{
			_rows = null;
			_fromId.Clear();
		}
		protected override void OnRefresh()
		{
			_rows = (ProbRows) _query;
			// Hashtable.Add throws on a repeated key, so each ProbId must appear once in the
			// loaded rows.
			foreach(ProbRow probRow in _rows)
				_fromId.Add(probRow.ProbId, probRow);
		}
		#region Static Members
		private static ProbCache This
		{
			get
			{
				return (ProbCache) SoCache.GetCache(typeof(ProbCache));
			}
		}

		public static ProbCache GetCurrent()
		{
			return This;
		}
		#endregion
	}
}

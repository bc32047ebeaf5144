/*
 * Holds each Ejuser's access level in memory, keyed by EjuserId, and answers lookups inside a read
 * context. OnRefresh reads every Ejuser row's id and access level into the dictionary, and OnFlush
 * empties it. The cached tables listed are Ejuser and CategoryMembership.
 */
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Security.Permissions;

namespace ZenreTix.CRM.Security
{
	public class EjUserCache : CacheBase
	{
		/// <summary>
		/// Initial capacity of the dictionary, not a limit on how many users it holds.
		/// </summary>
		private const int _preallocateSlots = 100;
		private static SoTable[] _cachedTables = {QuadaDor.GetCurrent().Dictionary[EjuserTableInfo.DictionaryTableName], QuadaDor.GetCurrent().Dictionary[CategoryMembershipTableInfo.DictionaryTableName]};

		static EjUserCache()
		{
			SoStrongName.Permission.Assert();
			new EjUserCache();
		}

		private Dictionary<int, EjUserData> _ejUserData = new Dictionary<int, EjUserData>(_preallocateSlots);

		public class EjUserData
		{
			public int id;
			public int accessLevel;
		}

		private EjUserCache() : base("EjUserCache", CacheType.Database, 900)
		{}

		// Returns the status of the given ejUserId
		public int GetAccessLevel(int ejUserId)
		{
			EjUserData ejUserData;
			int status;
			using (EnterReadContext())
			{
				ejUserData = null;
				// An EjuserId absent from the dictionary yields 0, the same value a stored access
				// level of 0 gives, so callers cannot tell the two apart.
				if (_ejUserData.TryGetValue(ejUserId, out ejUserData))
					status = ejUserData.accessLevel;
				else
					status = 0;
			}

			return status;
		}

		#region CacheBase
		public override SoTable[] GetCachedTables()
		{
			return _cachedTables;
		}

		protected override void OnFlush()
		{
			_ejUserData.Clear();
		}

		protected override void OnRefresh()
		{
			// The select has no restriction, so every Ejuser row is loaded; Dictionary.Add throws
			// if an EjuserId repeats.
			Select query = S.NewSelect("EjUserCache");
			EjuserTableInfo ejUserTable = TablesInfo.GetEjuserTableInfo();
			query.ReturnFields.Add(ejUserTable.EjuserId, ejUserTable.AccessLevel);

			using (QueryExecutionHelper executionHelper = new QueryExecutionHelper(query))
			{
				while (executionHelper.Reader.Read())
				{
					EjUserData data = new EjUserData();
					data.id = executionHelper.Reader.GetInt32(ejUserTable.EjuserId);
					data.accessLevel = executionHelper.Reader.GetInt32(ejUserTable.AccessLevel);

					_ejUserData.Add(data.id, data);
				}
			}
		}
		#endregion

		#region Static Members
		public static EjUserCache GetCurrent()
		{
			return (EjUserCache)SoCache.GetCache(typeof(EjUserCache));
		}
		#endregion
	}
}

/*
 * Holds the single row of the travelcurrent table and answers questions about which kind of
 * database this is. OnRefresh reads every row, keeps the last one, and throws if the table is
 * empty. OnFlush clears the row. Each property reads the row under the reader lock. The Is...
 * properties classify CurrentId: 0 gives IsCentralDb, 16777216 or more gives IsSatelliteDb, and 1
 * to 16777215 gives IsTravelDb.
 */
using System;
using System.Collections.Generic;

using System.Security.Permissions;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Exceptions;
using ZenreTix.Security.Permissions;
using ZenreTix.Util;
using System.Collections.Concurrent;
using ZenreTix.Web;
using ZenreTix.CRM.Rows;
using ZenreTix.FeatureToggles;
using ZenreTix.FeatureToggles.Product;
using ZenreTix.CRM.Query;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logs;
using ZenreTix.Globalization.Models;
using System.Linq.Expressions;
using ZenreTix.ZalnoZa.Attributes;
using ZenreTix.Util.Logging;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Cache
{
	public class TravelCurrentCache : CacheBase
	{
		static TravelCurrentCache ()
		{
			SoStrongName.Permission.Assert ();
			new TravelCurrentCache();
		}

		/// <summary>
		/// Set by OnRefresh and cleared by OnFlush. Every property dereferences it.
		/// </summary>
		TravelCurrentRow _Row = null;

		private TravelCurrentCache() : base("TravelCurrentCache", CacheType.Database, 3600)
		{
		}

		public static TravelCurrentCache GetCurrent ()
		{
			return (TravelCurrentCache) SoCache.GetCache( typeof( TravelCurrentCache ) );
		}

		public override int[] GetCachedTableNumbers ()
		{
            return new int[] { QuadaDor.GetCurrent().Dictionary["travelcurrent"].TableNumber };
		}

		protected override void OnRefresh ()
        {
            foreach (Rows.TravelCurrentRow row in new Rows.TravelCurrentRows.CustomSearch().ToTravelCurrentRows()) // use custom row fetching search to avoid massive caching which is not needed in this cache
            {
                // When the search returns several rows, the last one read is kept.
                _Row = row;
            }
            // An empty table fails the refresh instead of leaving the cache without a row.
            if (_Row == null)
                throw new SoNotSupportedException("TravelCurrent table must never be empty");
        }

		protected override void OnFlush ()
		{
            _Row = null;
		}

		public bool IsCentralDb
		{
			get
			{
				return Lock.WithReaderLock(() =>
				{
					return ( _Row.CurrentId == 0 );
				});
			}
		}

		public bool IsSatelliteDb
		{
			get
			{
				return Lock.WithReaderLock(() =>
				{
					return ( _Row.CurrentId >= 16777216 );
				});
			}
		}

		public bool IsTravelDb
		{
			get
			{
				return Lock.WithReaderLock(() =>
				{
					// Both bounds are strict, so 0 and 16777216 fall outside.
					return ( _Row.CurrentId > 0 && _Row.CurrentId < 16777216 );
				});
			}
		}

		public bool IsTravelDbMine
		{
			get
			{
				return Lock.WithReaderLock(() =>
				{
					// True only for a travel-range CurrentId that equals the current principal's
					// associate id. For example, CurrentId 42 with associate 42 is true, and with
					// associate 7 it is false.
					return ( _Row.CurrentId == SoContext.CurrentPrincipal.AssociateId && _Row.CurrentId > 0 && _Row.CurrentId < 16777216);
				});
			}
		}

		public string DbTag
		{
			get
			{
				return Lock.WithReaderLock(() =>
				{
					return _Row.DbTag;
				});
			}
		}

		public string ParentDbTag
		{
			get
			{
				return Lock.WithReaderLock(() =>
				{
					return _Row.ParentDbTag;
				});
			}
		}

		public DateTime CentralGeneratedTime
		{
			get
			{
				return Lock.WithReaderLock(() =>
				{
					return _Row.CentralGeneratedtime;
				});
			}
		}

		public DateTime CurrentGeneratedTime
		{
			get
			{
				return Lock.WithReaderLock(() =>
				{
					return _Row.CurrentGeneratedtime;
				});
			}
		}
	}
}

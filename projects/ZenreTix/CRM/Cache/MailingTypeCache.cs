/*
 * Holds the rows of the MailingType table in memory for 1800 seconds, adding a case-insensitive
 * name index and an ordered list beside the base cache's own storage. FetchRows supplies the rows,
 * while the AddRow and OnFlush overrides keep the two extra collections in step with the base
 * data. Reads run under the shared reader lock and return either one row, null, or a copy of the
 * list, never the internal collections.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data.Cache;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.Security;
using ZenreTix.Security.Permissions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Cache
{
	/// <summary>
	/// Cache of all rows in the table MailingType.
	/// </summary>
	public class MailingTypeCache : RowCacheBase<MailingTypeRow>
	{
		static MailingTypeCache()
		{
			SoStrongName.Permission.Assert();
			// create new instance - it assigns itself to the singleton accessor
			new MailingTypeCache();
		}

		private Dictionary<string, ZenreTix.CRM.Rows.MailingTypeRow> _rowFromName = new Dictionary<string, ZenreTix.CRM.Rows.MailingTypeRow>( 10 );
		private List<ZenreTix.CRM.Rows.MailingTypeRow> _allRows = new List<ZenreTix.CRM.Rows.MailingTypeRow>( 10 );

		private MailingTypeCache()
			: base( "MailingTypeCache" , 1800 /* 30 min */)
		{
		}

		/// <summary>
		/// Returns the cache instance
		/// </summary>
		/// <returns>MailingTypeCache instance</returns>
		public static MailingTypeCache GetCurrent()
		{
			// The as-cast yields null instead of throwing if the object registered for this type
			// is not a MailingTypeCache.
			return ((SoCache.GetCache( typeof( MailingTypeCache ) )) as MailingTypeCache);
		}

		protected override ZenreTix.CRM.Rows.TableRowsBase FetchRows()
		{
			return new ZenreTix.CRM.Rows.MailingTypeRows.CustomSearch().ToMailingTypeRows();
		}

		public override int[] GetCachedTableNumbers()
		{
			// Reports the one table this cache depends on, found by name in the data dictionary.
			return new int[] { ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["MailingType"].TableNumber };
		}

		protected override void AddRow( ZenreTix.CRM.Rows.MailingTypeRow row )
		{
			base.AddRow( row );
			// Names are stored upper-cased with the invariant culture, so 'Sms' and 'SMS' share
			// one entry and the later row replaces the earlier one, while _allRows keeps both.
			_rowFromName[row.Name.ToUpperInvariant()] = row;
			_allRows.Add( row );
		}

		protected override void OnFlush()
		{
			base.OnFlush();
			// Both extra collections are cleared together with the base data, so a flushed cache
			// returns no stale names.
			_rowFromName.Clear();
			_allRows.Clear();
		}
		public MailingTypeRow GetRowFromName( string name )
		{
			MailingTypeRow retVal = null;
			Lock.WithReaderLock( ( ) =>
			{
				// The name is upper-cased the same way, which makes the lookup case-insensitive;
				// an unknown name leaves retVal null, and a null name throws
				// NullReferenceException.
				_rowFromName.TryGetValue( name.ToUpperInvariant(), out retVal );
			} );

			return retVal;
		}

		public List<MailingTypeRow> GetRows()
		{
			// Returns a copy of the list, taken under the reader lock.
			List<MailingTypeRow> retVal = null;
			Lock.WithReaderLock( ( ) =>
			{
				retVal = new List<MailingTypeRow>( _allRows );
			} );

			return retVal;
		}
	}
}

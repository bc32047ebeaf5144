/*
 * Caches MDO list tables per table number, holding each row's id, name, tooltip, rank and deleted
 * flag for lookup by id or by name. The public lookups accept either a TableInfo or an SoTable and
 * throw for any table that is not an MDO list. Each table's list is loaded from the database the
 * first time it is asked for, under the writer lock, and read afterwards under the reader lock.
 * OnRefresh drops every loaded list so each reloads on next use. The private constructor is called
 * only from the static constructor, and GetCurrent reads the instance back from SoCache by type.
 */
using System.Collections.Generic;

using System.Security.Permissions;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Exceptions;
using ZenreTix.Security.Permissions;
using ZenreTix.Util;
using System.Linq;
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
	public class MDOListTableCache : CacheBase
	{
		/// <summary>
		/// One cached list row. The setters are internal, so outside code can read an element but
		/// only this assembly fills it in.
		/// </summary>
		public sealed class MDOCacheElement
		{
			public MDOCacheElement ( int id, string name, string tooltip, int rank, bool isDeleted )
			{
				_id = id;
				_name = name;
				_tooltip = tooltip;
				_rank = rank;
				_isDeleted = isDeleted;
			}
			internal MDOCacheElement ()
			{
				_id = 0;
				_name = string.Empty;
				_tooltip = string.Empty;
				_rank = 0;
				_isDeleted = false;
			}

			public int Id { get {return _id;} internal set{_id = value;} }
			public string Name { get {return _name;} internal set{_name = value;} }
			public string Tooltip { get {return _tooltip;} internal set{_tooltip = value;} }
			public int Rank { get {return _rank;} internal set{_rank = value;} }
			public bool IsDeleted { get {return _isDeleted;} internal set{_isDeleted = value;} }

            private int _id;
			private string _name;
			private string _tooltip;
			private int _rank;
			private bool _isDeleted;
		}

		/// <summary>
		/// The created object is not kept by this class. GetCurrent obtains it from SoCache.
		/// </summary>
		static MDOListTableCache ()
		{
			SoStrongName.Permission.Assert ();
			new MDOListTableCache();
		}

        private MDOListTableCache() : base("MDOListCache", CacheType.Database, 600)
		{
			// 30 is only an initial capacity. The dictionary grows as more lists are loaded.
			_lists = new Dictionary<int, IndividualListCache>(30);
		}

		public static MDOListTableCache GetCurrent ()
		{
			return (MDOListTableCache)SoCache.GetCache( typeof( MDOListTableCache ) );
		}

		public MDOCacheElement GetItemById ( ZenreTix.Data.SQL.TableInfo table, int id )
		{
			return GetItemById(table.Definition, id);
		}

		/// <summary>
		/// The table check runs before the lock is taken. The result is null when the id is not in
		/// the loaded list.
		/// </summary>
		public MDOCacheElement GetItemById ( ZenreTix.Data.Dictionary.SoTable table, int id)
			{
				if ( ! table.IsMDOList )
				{
					throw new SoIllegalOperationException( "Only MDO lists are allowed" );
				}

				return Lock.WithReaderLock(() => GetList(table.TableNumber).GetItemById(id));
			}

		public List<MDOCacheElement> GetAllItems ( ZenreTix.Data.SQL.TableInfo table )
		{
			return GetAllItems(table.Definition);
		}

		public List<MDOCacheElement> GetAllItems ( ZenreTix.Data.Dictionary.SoTable table )
		{
			if ( ! table.IsMDOList )
			{
				throw new SoIllegalOperationException( "Only MDO lists are allowed" );
			}

			return Lock.WithReaderLock(() => GetList(table.TableNumber).GetAllItems());
		}

		public MDOCacheElement GetItemByName ( ZenreTix.Data.SQL.TableInfo table, string name )
		{
			return GetItemByName(table.Definition, name);
		}

		/// <summary>
		/// Name lookups are exact dictionary keys. When several rows share a name, the one read
		/// first from the database is returned.
		/// </summary>
		public MDOCacheElement GetItemByName ( ZenreTix.Data.Dictionary.SoTable table, string name)
			{
				if ( ! table.IsMDOList )
				{
					throw new SoIllegalOperationException( "Only MDO lists are allowed" );
				}

				return Lock.WithReaderLock(() => GetList(table.TableNumber).GetItemByName(name));
			}

		public string GetNameById ( ZenreTix.Data.SQL.TableInfo table, int id )
		{
			return GetNameById(table.Definition, id);
		}

		/// <summary>
		/// Returns an empty string rather than null when the id is unknown or the name is null. A
		/// non-MDO table still throws through GetItemById.
		/// </summary>
		public string GetNameById ( ZenreTix.Data.Dictionary.SoTable table, int id )
		{
			MDOCacheElement element = GetItemById( table, id );
			if ( element != null && element.Name != null )
			{
				return element.Name;
			}
			else
			{
				return string.Empty;
			}
		}

		public override int[] GetCachedTableNumbers()
		{
			// The array is empty, so this cache reports no tables through this method.
			return _cachedTables;
		}

		protected override void OnRefresh ()
		{
			// A new dictionary replaces the old one, so every table's list is reloaded lazily on
			// its next lookup.
			_lists = new Dictionary<int, IndividualListCache>(30);
		}

		protected override void OnFlush ()
		{
			_lists.Clear();
		}

		/// <summary>
		/// Double-checked loading. The first lookup runs without the writer lock. The second runs
		/// inside it, so only one thread loads a given table. A list is stored only when Load
		/// returns true, so a table that fails to load is tried again on the next call.
		/// </summary>
		private IndividualListCache GetList ( int tableNumber )
		{
			IndividualListCache retVal;
			if (!_lists.TryGetValue(tableNumber, out retVal))
			{
				Lock.WithWriterLock(() =>
				{
					if ((_lists.TryGetValue(tableNumber, out retVal)) == false)
					{
						retVal = new IndividualListCache();
						if (retVal.Load(tableNumber))
						{
							_lists.Add(tableNumber, retVal);
						}
					}
				});
			}
			return retVal;
		}

		private static readonly int[] _cachedTables = {};

		private Dictionary<int, IndividualListCache> _lists;

		private class IndividualListCache
		{
			internal IndividualListCache ()
			{
			}

			internal MDOCacheElement GetItemById ( int id )
			{
				MDOCacheElement retVal;
				_elementsById.TryGetValue(id, out retVal);
				return retVal;
			}

			internal MDOCacheElement GetItemByName ( string name )
			{
				MDOCacheElement retVal;
				_elementsByName.TryGetValue(name, out retVal);
				return retVal;
			}

			internal List<MDOCacheElement> GetAllItems()
			{
				return _elementsById.Values.ToList();
			}

			/// <summary>
			/// Returns true and fills both dictionaries only when the table is an MDO list. The
			/// five return fields are read by position, so the GetXxx ordinals must keep the order
			/// of ReturnFields.Add.
			/// </summary>
			internal bool Load(int tableNumber)
			{
				ZenreTix.Data.Dictionary.SoTable loadingTable = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableNumber);
				if (loadingTable.IsMDOList)
				{
					_elementsById = new Dictionary<int, MDOCacheElement>();
					_elementsByName = new Dictionary<string, MDOCacheElement>();
					ZenreTix.Data.Dictionary.ListInfo listInfo = loadingTable.MDOListInfo;

					ZenreTix.Data.SQL.Select select = S.NewSelect();

					select.ReturnFields.Add(listInfo.PrimaryKey, listInfo.Name, listInfo.Tooltip, listInfo.Rank, listInfo.Deleted);

					using (SoConnection conn = ConnectionFactory.GetConnection())
					{
						conn.Open();
						using (SoCommand cmd = conn.CreateCommand())
						{
							cmd.SqlCommand = select;
							using (SoDataReader reader = cmd.ExecuteReader())
							{
								while (reader.Read())
								{
									MDOCacheElement element = new MDOCacheElement();
									element.Id = reader.GetInt32(0);
									element.Name = reader.GetString(1);
									element.Tooltip = reader.GetString(2);
									// Rank is read as a 16-bit value, and a deleted value other
									// than 0 counts as deleted.
									element.Rank = reader.GetInt16(3);
									element.IsDeleted = (reader.GetInt16(4) != 0);
									// Dictionary.Add throws if the select returns the same id
									// twice.
									_elementsById.Add(element.Id, element);

									if (!_elementsByName.ContainsKey(element.Name)) // there is no unique constraint for name but we have to keep the old behavior it lets the first element with that name win
									{
										_elementsByName.Add(element.Name, element);
									}
								}
							}
						}
					}

					return true;
				}
				// A non-MDO table leaves both dictionaries unset.
				return false;
			}

			private Dictionary<int, MDOCacheElement> _elementsById;
			private Dictionary<string, MDOCacheElement> _elementsByName;
		}
	}
}

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// A collection of sentries that combines their table and field rights.
	/// </summary>
	public class SentryCollection : IEnumerable, ICloneable, ISentryIgnorable
	{
		/// <summary>
		/// Initializing of variables.
		/// </summary>
		readonly List<Sentry> _sentries = new List<Sentry>();
		/// <summary>
		/// Maps each sentry's main table to that sentry, so a table has at most one sentry here;
		/// kept in step with _sentries by every add, set and remove.
		/// </summary>
		readonly Dictionary<TableInfo, Sentry> _tableInfoSentries = new Dictionary<TableInfo, Sentry>();

		/// <summary>
		/// We keep a collections of lookups that wanna know when the sentries change.
		/// </summary>
		readonly LookupCollection _lookups = new LookupCollection();

		/// <summary>
		/// A generic thread synchronization when we alter the sentry properties.
		/// </summary>
		readonly ReaderWriterLock _sentryCollectionLock = new ReaderWriterLock();

		/// <summary>
		/// Lets us cache the field rights for a given fieldinfo.
		/// </summary>
		readonly Dictionary<FieldInfo, FieldRight> _cachedFieldRight = new Dictionary<FieldInfo, FieldRight>();

		/// <summary>
		/// Let us enable or disable the sentry without actually clearing it.
		/// </summary>
		bool _enabled = true;

		/// <summary>
		/// Counts nested ignore requests; the checks stay off while the count is above zero.
		/// </summary>
		readonly SentryIgnorableHelper _sentryIgnorableHelper = new SentryIgnorableHelper();

		#region Constructors

		/// <summary>
		/// Creates a new SentryCollection
		/// </summary>
		public SentryCollection()
		{
		}

		#endregion

		#region MisCellaneous

		/// <summary>
		/// Gets the sentry at a specified index in the sentry collection
		/// </summary>
		/// <param name="pos">Index to the sentry collection</param>
		/// <returns>A sentry</returns>
		public Sentry this[int pos]
		{
			get { return _sentries[pos]; }

			set
			{
				var oldSentry = _sentries[pos];

				// Replacing is allowed when the new sentry keeps the old main table or claims a
				// table no other sentry holds; otherwise two sentries would share one dictionary
				// key.
				if (oldSentry.MainTable == value.MainTable || !_tableInfoSentries.ContainsKey(value.MainTable))
				{
					// The old key is dropped before the new one is written, so a sentry with a
					// different main table leaves no stale entry behind.
					_tableInfoSentries.Remove(oldSentry.MainTable);
					_sentries[pos] = value;
					_tableInfoSentries[value.MainTable] = value;
					// Cached field rights were combined from the old sentry and must not outlive
					// it.
					_sentryCollectionLock.WithWriterLock(() => { _cachedFieldRight.Clear(); });
					value.Parent = this;
				}
				else
				{
					throw new SoSentryException("There is already another sentry for TableInfo " + value.MainTable.ToString());
				}
			}
		}

		/// <summary>
		/// Gets the sentry for a TableInfo
		/// </summary>
		public Sentry this[TableInfo tableInfo]
		{
			get
			{
				Sentry sentry;
				_tableInfoSentries.TryGetValue(tableInfo, out sentry);
				return sentry;
			}
		}

		public IEnumerator GetEnumerator() { return _sentries.GetEnumerator(); }

		/// <summary>
		/// Gets the number of sentries in the sentry collection
		/// </summary>
		public int Count { get { return _sentries.Count; } }

		/// <summary>
		/// Clears the rights for the sentry collection
		/// </summary>
		public void ClearRights()
		{
			foreach (Sentry sen in _sentries)
				sen.ClearRights();

			_sentryCollectionLock.WithWriterLock(() => { _cachedFieldRight.Clear(); });
		}

		/// <summary>
		/// Adds a sentry to the sentry collection
		/// </summary>
		/// <param name="sentry">Sentry to add to collection</param>
		public void Add(Sentry sentry)
		{
			if (sentry == null)
				return;

			// Adding any sentry switches the collection back on, even when it was disabled, as in
			// GetRowSentry.
			_enabled = true;

			// A sentry whose main table is already covered is skipped silently, so the first one
			// added for a table wins.
			if (!_tableInfoSentries.ContainsKey(sentry.MainTable))
			{
				_sentries.Add(sentry);
				// The new sentry starts with no computed rights and receives every lookup already
				// registered on the collection.
				sentry.ClearRights();
				sentry.Lookups.AddRange(_lookups);

				_tableInfoSentries.Add(sentry.MainTable, sentry);

				// Any cached field right could now be narrowed by the new sentry.
				_sentryCollectionLock.WithWriterLock(() => { _cachedFieldRight.Clear(); });

				// An existing parent is kept, so a sentry shared with another collection still
				// reports to that collection.
				if (sentry.Parent == null)
					sentry.Parent = this;
			}
		}

		/// <summary>
		/// Adds a range of sentries to the sentry collection
		/// </summary>
		/// <param name="sentries">Sentries to add</param>
		public void Add(SentryCollection sentries)
		{
			// Enables the collection even when the argument is null or empty.
			_enabled = true;
			if (sentries != null)
			{
				foreach (Sentry sen in sentries)
				{
					if (sen != null)
						Add(sen);
				}
			}
		}

		/// <summary>
		/// Removes a sentry from the sentry collection
		/// </summary>
		/// <param name="sentry">Sentry to remove from sentry collection</param>
		public void Remove(Sentry sentry)
		{
			// Assumes a non-null sentry; removing one that is not present still clears the cache.
			_sentries.Remove(sentry);
			_tableInfoSentries.Remove(sentry.MainTable);

			if (sentry.Parent == this)
				sentry.Parent = null;

			_sentryCollectionLock.WithWriterLock(() => { _cachedFieldRight.Clear(); });
		}

		/// <summary>
		/// Adds a lookup to all the sentries in the sentry collection.
		/// </summary>
		/// <param name="lookup">Lookup to add</param>
		public void AddLookup(ISoDataLookup lookup)
		{
			if (!_lookups.Contains(lookup))
				_lookups.Add(lookup);

			foreach (Sentry sen in _sentries)
			{
				if (sen != null)
				{
					// Add the lookup first in the sentry lookups - we have the most recent lookups in the front that needs
					// to be called first.
					sen.Lookups.AddFront(lookup);
				}
			}
		}

		/// <summary>
		/// Removes a lookup from all the sentries in the sentry collection.
		/// </summary>
		/// <param name="lookup">Lookup to remove</param>
		public void RemoveLookup(ISoDataLookup lookup)
		{
			if (_lookups.Contains(lookup))
				_lookups.Remove(lookup);

			foreach (Sentry sen in _sentries)
			{
				if (sen != null)
				{
					sen.Lookups.Remove(lookup);
				}
			}
		}

		#endregion

		#region Check Access

		/// <summary>
		/// Will check wether the sentry allows a user to access the given TableInfo, regardless of what columns
		/// the user will use
		/// </summary>
		/// <param name="table">Table to check access for</param>
		/// <param name="rights">Rights being requested access for</param>
		/// <returns>true if the user is allowed access</returns>
		public virtual bool CanTableDo(TableInfo table, ETableRight rights)
		{
			return TableRight(table).CanDo(rights);
		}

		/// <summary>
		/// Will check wether the sentry allows a user to access the given TableInfo, regardless of what columns
		/// the user will use, and if the user needs all the rights specified
		/// </summary>
		/// <param name="table">Table to check access for</param>
		/// <param name="rights">Rights being requested access for</param>
		/// <returns>true if the user is allowed access</returns>
		public virtual bool CanTableDoAll(TableInfo table, ETableRight rights)
		{
			return TableRight(table).CanDoAll(rights);
		}

		/// <summary>
		/// Will check wether the sentry allows a user to access the given FieldInfo, regardless of what columns
		/// the user will use
		/// </summary>
		/// <param name="field">Field to check access for</param>
		/// <param name="rights">Rights being requested access for</param>
		/// <returns>true if the user is allowed access</returns>
		public virtual bool CanFieldDo(FieldInfo field, EFieldRight rights)
		{
			return FieldRight(field).CanDo(rights);
		}

		/// <summary>
		/// Will check wether the sentry allows a user to access the given FieldInfo, regardless of what columns
		/// the user will use, and if the user needs all the rights specified
		/// </summary>
		/// <param name="field">Field to check access for</param>
		/// <param name="rights">Rights being requested access for</param>
		/// <returns>true if the user is allowed access</returns>
		public virtual bool CanFieldDoAll(FieldInfo field, EFieldRight rights)
		{
			return FieldRight(field).CanDoAll(rights);
		}

		#endregion

		#region General Tables & Fields

		/// <summary>
		/// Gets the final table right for the given table in the sentry collection
		/// </summary>
		/// <param name="table">Table to get right for</param>
		/// <returns></returns>
		public TableRight TableRight(TableInfo table)
		{
			// Starts from every right and narrows it with each sentry using &=, so each sentry can
			// only take rights away. With no matching sentry, a null table, or checks ignored,
			// every right is granted.
			var tableRight = RightsFactory.Get(ETableRight.FULL | ETableRight.Delete | ETableRight.Read | ETableRight.WRITE);
			if (table != null && !Sentry.IgnoreSentry() && _enabled && !IsSentryIgnored)
			{
				foreach (Sentry sen in GetTableSentries(table))
				{
                    TableRight otherTableRight = sen.GetTableRight(table);

					//  Combine the other table right into this one
					tableRight &= otherTableRight;
				}
			}

			return tableRight;
		}


		/// <summary>
		/// Finds the matching sentries for a table if any. By yielding them this function is lazy,
		/// which means that a sentry is first returned one has found it.
		/// </summary>
		/// <param name="table">The table we look for sentry information on</param>
		/// <returns>Sentries that match the table. First sentry is the one that matches best</returns>
		public IEnumerable<Sentry> GetTableSentries(TableInfo table)
		{
			// Quick exit condition
			if (_sentries.Count == 0)
				yield break;

			// Matching runs in three tiers: exact main table, then tables a sentry covers, then
			// sentries that could cover the table. The first tier that yields anything ends the
			// search, so looser matches never add restrictions once a closer one exists.
			bool didFind = false;
			// Evaluate the sentries first based on the main tables and then based on tables and columns we cover.
			foreach (var sentry in _sentries)
			{
				if (sentry.SentryQueryInfo.MainTable == table)
				{
					yield return sentry;
					didFind = true;
				}
			}
			if (didFind)
				yield break;

			foreach (var sentry in _sentries)
			{
				if (sentry.IsTableCovered(table))
				{
					yield return sentry;
					didFind = true;
				}
			}
			if (didFind)
				yield break;

			foreach (var sentry in _sentries)
			{
				// Try to find anything that could cover the entire table no matter
				// how much or little we already covered
				if (sentry.CanCoverTable(table))
					yield return sentry;
			}
		}


		/// <summary>
		/// Gets the final field right for the given field in the sentry collection
		/// </summary>
		/// <param name="field">Field to get right for</param>
		/// <returns></returns>
		public FieldRight FieldRight(FieldInfo field)
		{
			// Disabled, ignored or null-field cases return Administrate without reading or filling
			// the cache, so results cached while checks were active stay valid.
			if (field == null || !_enabled || IsSentryIgnored || Sentry.IgnoreSentry())
				return RightsFactory.Get(EFieldRight.FULL);

			//  See if we can use a cache value
			FieldRight retRight = _sentryCollectionLock.WithReaderLock(() =>
				{
					// IsSentryIgnored is checked again inside the lock because another caller may
					// have begun ignoring since the test above.
					if (_cachedFieldRight.ContainsKey(field) && !IsSentryIgnored)
					{
						return _cachedFieldRight[field];
					}

					return null;
				});

			if (retRight != null)
				return retRight;

			//  initialize
			FieldRight fieldRight = RightsFactory.Get(EFieldRight.FULL);

			// Repeats the guard from the top in case ignoring began meanwhile; if so, a full
			// Administrate right is returned without being cached.
			if (field != null && !IsSentryIgnored && !Sentry.IgnoreSentry() && _enabled)
			{
				foreach (Sentry sen in GetTableSentries(field.Parent))
				{
					FieldRight otherFieldRight = sen.GetFieldRight(field);

					//  Combine the other field right into this one
					fieldRight &= otherFieldRight;
				}
			}
			else
				return fieldRight;

			//  cache
			retRight = fieldRight;
			// Two callers can both miss the cache and compute the same value; the later write
			// simply overwrites the earlier one.
			_sentryCollectionLock.WithWriterLock(() =>
				{
					_cachedFieldRight[field] = retRight;
				});

			return retRight;

		}

		/// <summary>
		/// Lets the collection be switched off without removing its sentries.
		/// </summary>
		internal bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		#endregion

		#region Row Access

		/// <summary>
		/// Constructs a new SentryCollection with row access for this SentryCollection
		/// </summary>
		/// <returns></returns>
		public SentryCollection GetRowSentry()
		{
			var retVal = new SentryCollection();
			// The row copy is disabled at first, but adding any row sentry below switches it back
			// on.
			retVal.Enabled = false;		// Needed if one uses a port connection - such as NHibernate

			if (Sentry.IgnoreSentry())
				return retVal;

			foreach (Sentry sen in this)
			{
				Sentry rowSen = sen.GetRowSentry();
				if (rowSen != null)
					retVal.Add(rowSen);
			}
			return retVal;
		}

		/// <summary>
		///  Returns any sentry that contains the table, at all
		/// </summary>
		/// <param name="tableInfo">Tableinfo to check for</param>
		/// <returns>Sentry or null</returns>
		public Sentry GetSentryForTable(TableInfo tableInfo)
		{
			Sentry bestMatch = null;
			Sentry mainMatch = null;

			Sentry inMatch = null;
			Sentry nameMatch = null;

			foreach (Sentry sentry in this)
			{
				// An exact main-table match wins at once. Otherwise the first main table that
				// IsSameTable matches is kept, then the first sentry listing the table itself,
				// then the first one listing a table IsSameTable matches.
				if (sentry.SentryQueryInfo.MainTable == tableInfo)
				{
					bestMatch = sentry;
					break;
				}
				if (mainMatch == null)
				{
					if (sentry.SentryQueryInfo.MainTable.IsSameTable(tableInfo))
					{
						mainMatch = sentry;
					}
					else if (inMatch == null)
					{
						foreach (TableInfo table in sentry.SentryQueryInfo)
						{
							if (table == tableInfo)
							{
								inMatch = sentry;
								break;
							}

							// Once some sentry has given a name match, later tables in this loop
							// are not compared for an exact match.
							if (nameMatch != null)
								break;
							if (table.IsSameTable(tableInfo))
							{
								nameMatch = sentry;
							}
						}
					}
				}
			}

			if (bestMatch != null)
				return bestMatch;
			if (mainMatch != null)
				return mainMatch;
			if (inMatch != null)
				return inMatch;

			return nameMatch;
		}

		/// <summary>
		/// Creates a SentryCollection based on the tableinfo and all of the tableinfos joined to it
		/// </summary>
		/// <param name="tableInfo">Tableinfo to construct SentryCollection for</param>
		/// <returns></returns>
		public SentryCollection GetSentryCollectionForTable(TableInfo tableInfo)
		{
			var retVal = new SentryCollection();

			Sentry best = GetSentryForTable(tableInfo);
			if (best != null)
			{
				retVal.Add(best);
				foreach (FieldInfo field in best.SentryQueryInfo.ParentFields)
				{
					Sentry sen = GetSentryForTable(field.Parent);
					if (sen != null)
					{
						// Fills the private lists directly rather than through Add, so these
						// sentries keep their current rights and lookups and the collection's
						// enabled state is left alone.
						if (!retVal._sentries.Contains(sen))
						{
							retVal._sentries.Add(sen);
							// Throws if two different sentries share a main table, because
							// Dictionary.Add rejects a duplicate key.
							retVal._tableInfoSentries.Add(sen.MainTable, sen);

							retVal._sentryCollectionLock.WithWriterLock(() => { retVal._cachedFieldRight.Clear(); });

							if (sen.Parent == null)
								sen.Parent = retVal;
						}
					}
				}
			}

			return retVal;
		}

		#endregion

		object ICloneable.Clone()
		{
			// A clone is the row-level copy, not a member-for-member copy.
			return GetRowSentry();
		}


		/// <summary>
		/// Tells any lookup or plugin acting on behalf of this query to ignore the sentry checks. Remember
		/// to end this check as early as possible  by calling EndIgnoreSentry(). For correct object disposal you can simply
		/// wrap the call in a using block. Remember to check
		/// </summary>
		public IgnoreSentryCheck BeginIgnoreSentryCheck()
		{
			return _sentryIgnorableHelper.BeginIgnoreSentryCheck();
		}

		/// <summary>
		/// Ends the ignoring of sentry rules on this query
		/// </summary>
		public void EndIgnoreSentryCheck()
		{
			_sentryIgnorableHelper.EndIgnoreSentryCheck();
		}

		public bool IsSentryIgnored
		{
			get { return _sentryIgnorableHelper.IsSentryIgnored; }
		}

		public override string ToString()
		{
			var builder = new ParameterBuilder(", ");
			foreach (Sentry sentry in _sentries)
				builder.Add(sentry.GetType().Name + ": " + sentry);

			return builder.ToString();
		}
	}
}

namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.Factory;
	using ZenreTix.Exceptions;
	using ZenreTix.Util;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Globalization;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Localization;

	/// <summary>
	/// A collection of <see cref="EabEntryRow">EabEntryRow</see> objects.
	/// 
	/// This class handle all monitoring of changes and delayed fetching of data.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class EabEntryRows : TableRowsBase
	{
		internal EabEntryRows(EabEntryRow.EabEntryRowIdxBase idx) : base(idx)
		{
		}

		#region Iterator methods

		/// <summary>
		/// Execute 'whatToDo' for all the rows in this collection
		/// </summary>
		public void ForEach(Action<EabEntryRow> whatToDo)
		{
			foreach (EabEntryRow rowBase in _innerList)
			{
				whatToDo(rowBase);
			}
		}

		/// <summary>
		/// Find a EabEntryRow in this collection
		/// </summary>
		public EabEntryRow Find(Predicate<EabEntryRow> condition)
		{
			foreach (EabEntryRow row in _innerList)
			{
				// Rows are tested in list order, and the search stops at the first match.
				if (condition(row))
				{
					return row;
				}
			}

			// When no row matches, the result is null and no exception is thrown.
			return null;
		}

		/// <summary>
		/// Find a set of EabEntryRow in this collection
		/// </summary>
		public EabEntryRows FindAll(Predicate<EabEntryRow> condition)
		{
			// With no matches, the result is an empty collection, never null.
			EabEntryRows newCollection = CreateNew();
			foreach (EabEntryRow row in _innerList)
			{
				if (condition(row))
				{
					newCollection.Add(row);
				}
			}

			return newCollection;
		}

		#endregion

		#region CreateNew method

		/// <summary>
		/// Factory method
		/// </summary>
		public static EabEntryRows CreateNew()
		{
			return (EabEntryRows) ClassFactory.Create(typeof (EabEntryRows));
		}

		#endregion
		
		#region GetFromXXXX methods

        /// <summary>
        /// Does a custom search for EabEntryRow
        /// </summary>
        public static async Task<EabEntryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The custom search carries its own restriction and order. A search with no
            // restriction is passed on as it is.
            var rows = await query.ToEabEntryRowsAsync(cancellationToken);
			return rows;
        }

		/// <summary>
		/// Returns a rowcollection given folderId
		/// </summary>
		public static async Task<EabEntryRows> GetFromIdxFolderIdAsync(int folderId, CancellationToken cancellationToken = default)
		{
            var rows = await new IdxFolderId(folderId).ToEabEntryRowsAsync(cancellationToken);
			return rows;
		}

		/// <summary>
		/// Returns a rowcollection given name
		/// </summary>
		public static async Task<EabEntryRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
		{
            var rows = await new IdxName(name).ToEabEntryRowsAsync(cancellationToken);
			return rows;
		}

		/// <summary>
		/// Returns a rowcollection given dbiAgentId
		/// </summary>
		public static async Task<EabEntryRows> GetFromIdxDbiAgentIdAsync(int dbiAgentId, CancellationToken cancellationToken = default)
		{
            var rows = await new IdxDbiAgentId(dbiAgentId).ToEabEntryRowsAsync(cancellationToken);
			return rows;
		}

		/// <summary>
		/// Returns a rowcollection given dbiKey
		/// </summary>
        public static async Task<EabEntryRows> GetFromIdxDbiKeyAsync(string dbiKey, CancellationToken cancellationToken = default)
        {
            var rows = await new IdxDbiKey(dbiKey).ToEabEntryRowsAsync(cancellationToken);
			return rows;
        }

        /// <summary>
        /// Returns a rowcollection given dbiLastSyncronized
        /// </summary>
        public static async Task<EabEntryRows> GetFromIdxDbiLastSyncronizedAsync(DateTime dbiLastSyncronized, CancellationToken cancellationToken = default)
        {
            var rows = await new IdxDbiLastSyncronized(dbiLastSyncronized).ToEabEntryRowsAsync(cancellationToken);
			return rows;
        }

        /// <summary>
        /// Returns a rowcollection given dbiLastModified
        /// </summary>
        public static async Task<EabEntryRows> GetFromIdxDbiLastModifiedAsync(DateTime dbiLastModified, CancellationToken cancellationToken = default)
        {
            var rows = await new IdxDbiLastModified(dbiLastModified).ToEabEntryRowsAsync(cancellationToken);
			return rows;
        }

        /// <summary>
        /// Returns a new collection of EabEntryRow based on the data reader.
        /// </summary>
        public static async Task<EabEntryRows> GetFromReaderAsync(SoDataReader reader, EabEntryTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            EabEntryRows rows = CreateNew();
            // Rows are read until the reader runs out, and the token is passed to each read. Zero
            // rows give an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                rows.Add(EabEntryRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

		#endregion

		#region Child indexes

		/// <summary>
		/// A base class for all the idx's the parent class has
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EabEntryRowsIdx : EabEntryRow.EabEntryRowIdxBase
		{
			/// <summary>
			/// Does nothing, just overrides access modifier
			/// </summary>
			protected EabEntryRowsIdx()
			{
			}
		}
		#endregion

		#region CustomisIdx classes
		/// <summary>
		/// Returns a EabEntryRows collection given folderId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxFolderId : EabEntryRowsIdx
		{
			int _folderId;
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxFolderId(int folderId)
			{
				_folderId = folderId;
			}
			/// <summary>
			/// Gets or sets the value of the index.
			/// </summary>
			public int FolderId
			{
				get
				{
					return _folderId;
				}
				set
				{
					_folderId = value;
					// Changing the value through this setter raises OnIndexChanged. The
					// constructor sets the field directly and raises nothing.
					OnIndexChanged();
				}
			}
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EabEntryRow row = (EabEntryRow) baseRow;
				// A new row created through this index gets the searched folder, so it belongs to
				// the set that was loaded.
				row.FolderId = _folderId;
			}
			
			/// <summary>
			/// Gets the Restriction bias for this index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.FolderId.Equal(S.Parameter(_folderId));
				}
			}
		}

		/// <summary>
		/// Returns a EabEntryRows collection given name
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxName : EabEntryRowsIdx
		{
			string _name;
			StringSearchType _nameSearchType;
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxName(string name)
			{
				_name = name;
			}
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxName(string name, StringSearchType nameSearchType)
			{
				_name = name;
				_nameSearchType = nameSearchType;
			}
			/// <summary>
			/// Gets or sets the value of the index.
			/// </summary>
			public string Name
			{
				get
				{
					return _name;
				}
				set
				{
					_name = value;
					OnIndexChanged();
				}
			}
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EabEntryRow row = (EabEntryRow) baseRow;
				// Only an exact search stands for one single value that a new row can take. For
				// StartsWith, EndsWith or Contains the pattern fits many names, so the row's Name
				// is left untouched.
				if (_nameSearchType == StringSearchType.Exact)
				{
					row.Name = _name;
				}
			}
			
			/// <summary>
			/// Gets the Restriction bias for this index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction res = null;
					switch (_nameSearchType)
					{
					case StringSearchType.BeginsWith:
						// The pattern is built by string concatenation, so Name "Ann" becomes
						// "Ann%". A null name becomes just "%", because concatenating null in C#
						// yields an empty string.
						res = TableInfo.Name.Like(S.Parameter(_name + "%"));
						break;
					case StringSearchType.EndsWith:
						res = TableInfo.Name.Like(S.Parameter("%" + _name));
						break;
					case StringSearchType.Contains:
						// A value of "nn" becomes "%nn%" and matches "Ann" and "Nnamdi". A null or
						// empty value becomes "%%" and matches every non-null name.
						res = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
						break;
					default:
						// Exact and any other unlisted search type compare for equality, so any %
						// or _ inside the value is matched as literal text.
						res = TableInfo.Name.Equal(S.Parameter(_name));
						break;
					}
					return res;
				}
			}
		}

		/// <summary>
		/// Returns a EabEntryRows collection given dbiAgentId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiAgentId : EabEntryRowsIdx
		{
			int _dbiAgentId;
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxDbiAgentId(int dbiAgentId)
			{
				_dbiAgentId = dbiAgentId;
			}
			/// <summary>
			/// Gets or sets the value of the index.
			/// </summary>
			public int DbiAgentId
			{
				get
				{
					return _dbiAgentId;
				}
				set
				{
					_dbiAgentId = value;
					OnIndexChanged();
				}
			}
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EabEntryRow row = (EabEntryRow) baseRow;
				row.DbiAgentId = _dbiAgentId;
			}
			
			/// <summary>
			/// Gets the Restriction bias for this index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.DbiAgentId.Equal(S.Parameter(_dbiAgentId));
				}
			}
		}

		/// <summary>
		/// Returns a EabEntryRows collection given dbiKey.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiKey : EabEntryRowsIdx
		{
			string _dbiKey;
			StringSearchType _dbiKeySearchType;
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxDbiKey(string dbiKey)
			{
				_dbiKey = dbiKey;
			}
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxDbiKey(string dbiKey, StringSearchType dbiKeySearchType)
			{
				_dbiKey = dbiKey;
				_dbiKeySearchType = dbiKeySearchType;
			}
			/// <summary>
			/// Gets or sets the value of the index.
			/// </summary>
			public string DbiKey
			{
				get
				{
					return _dbiKey;
				}
				set
				{
					_dbiKey = value;
					OnIndexChanged();
				}
			}
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EabEntryRow row = (EabEntryRow) baseRow;
				// For the same reason as IdxName, DbiKey is copied into a new row only when the
				// search type is Exact.
				if (_dbiKeySearchType == StringSearchType.Exact)
				{
					row.DbiKey = _dbiKey;
				}
			}
			
			/// <summary>
			/// Gets the Restriction bias for this index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction res = null;
					switch (_dbiKeySearchType)
					{
					case StringSearchType.BeginsWith:
						res = TableInfo.DbiKey.Like(S.Parameter(_dbiKey + "%"));
						break;
					case StringSearchType.EndsWith:
						res = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey));
						break;
					case StringSearchType.Contains:
						res = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey + "%"));
						break;
					default:
						res = TableInfo.DbiKey.Equal(S.Parameter(_dbiKey));
						break;
					}
					return res;
				}
			}
		}

		/// <summary>
		/// Returns a EabEntryRows collection given a last synchronized timestamp.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastSyncronized : EabEntryRowsIdx
		{
			DateTime _dbiLastSyncronized;
			DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxDbiLastSyncronized(DateTime dbiLastSyncronized)
			{
				_dbiLastSyncronized = dbiLastSyncronized;
			}
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxDbiLastSyncronized(DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
			{
				// None is rejected only here. The single-argument constructor keeps the Exact
				// default, and the search type cannot be changed after construction, so
				// InnerRestriction never sees None.
				if (dbiLastSyncronizedSearchType == DateTimeSearchType.None)
				{
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'.", typeof (DateTimeSearchType), dbiLastSyncronizedSearchType, true);
				}

				_dbiLastSyncronized = dbiLastSyncronized;
				_dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
			}
			/// <summary>
			/// Gets or sets the value of the index.
			/// </summary>
			public DateTime DbiLastSyncronized
			{
				get
				{
					return _dbiLastSyncronized;
				}
				set
				{
					_dbiLastSyncronized = value;
					OnIndexChanged();
				}
			}
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EabEntryRow row = (EabEntryRow) baseRow;
				if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
				{
					row.DbiLastSyncronized = _dbiLastSyncronized;
				}
			}
			
			/// <summary>
			/// Gets the Restriction bias for this index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction res = null;
					// Exact compares the full DateTime value, so a stored timestamp that differs
					// by any fraction will not match.
					if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
					{
						res = TableInfo.DbiLastSyncronized.Equal(S.Parameter(_dbiLastSyncronized));
					}
					else
					{
						// Any search type other than Exact turns the timestamp into a period.
						// DateTimeUtil computes its start and end, and SQL BETWEEN includes both
						// ends.
						res = TableInfo.DbiLastSyncronized.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)));
					}
					return res;
				}
			}
		}

		/// <summary>
		/// Returns a EabEntryRows collection given a last modified timestamp.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastModified : EabEntryRowsIdx
		{
			DateTime _dbiLastModified;
			DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxDbiLastModified(DateTime dbiLastModified)
			{
				_dbiLastModified = dbiLastModified;
			}
            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public IdxDbiLastModified(DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
			{
				// As with IdxDbiLastSyncronized, None is refused up front, so the period branch
				// below always gets a real search type.
				if (dbiLastModifiedSearchType == DateTimeSearchType.None)
				{
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'.", typeof (DateTimeSearchType), dbiLastModifiedSearchType, true);
				}

				_dbiLastModified = dbiLastModified;
				_dbiLastModifiedSearchType = dbiLastModifiedSearchType;
			}
			/// <summary>
			/// Gets or sets the value of the index.
			/// </summary>
			public DateTime DbiLastModified
			{
				get
				{
					return _dbiLastModified;
				}
				set
				{
					_dbiLastModified = value;
					OnIndexChanged();
				}
			}
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EabEntryRow row = (EabEntryRow) baseRow;
				// A period search does not stand for one timestamp, so a new row's DbiLastModified
				// is only preset for Exact.
				if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
				{
					row.DbiLastModified = _dbiLastModified;
				}
			}
			
			/// <summary>
			/// Gets the Restriction bias for this index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction res = null;
					if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
					{
						res = TableInfo.DbiLastModified.Equal(S.Parameter(_dbiLastModified));
					}
					else
					{
						// Any non-Exact type searches the whole period from GetStartTime to
						// GetEndTime, and both ends are included.
						res = TableInfo.DbiLastModified.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType)));
					}
					return res;
				}
			}
		}

		/// <summary>
		/// Used when doing custom ad-hoc searches
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EabEntryRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

            /// <summary>
            /// Class constructor. 
            /// </summary> 
            public CustomSearch()
			{
				// The order-by object exists from construction onward, so the OrderBy property can
				// be filled in at once without a null check.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase row)
			{
				// Do nothing
			}

			/// <summary>
			/// Return current Restriction object, or null if none exists.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			/// <summary>
			/// Return current OrderBy object, or null if none exists.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Specify the restrictions to this query.
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}

			/// <summary>
			/// Specify the OrderBy field(s) to this query.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Easy method to logically AND some restrictions.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// On the first call there is nothing to combine with, so the right-hand side
				// simply becomes the whole restriction.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call wraps what is already there. Calling And(b) and then Or(c) on a
				// starting restriction a gives (a AND b) OR c.
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Easy method to logically OR some restrictions.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As in RestrictionAnd, the first call adopts the right-hand side as it is.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

        #region Generic overrides

		#region Array operator
		/// <summary>
		/// Use the index operator to get row index from the list.
		/// </summary>
		public EabEntryRow this[int index]
		{
			get
			{
				// An index outside 0..Count-1 throws from the inner list.
				return (EabEntryRow) _innerList[index];
			}
		}

		#endregion

		#endregion
        #region Add/AddNew/Remove

		/// <summary>
		/// Add a row to the collection
		/// </summary>
		public int Add(EabEntryRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add multiple rows to the collection.
		/// </summary>
		public EabEntryRows AddRange(IEnumerable<EabEntryRow> rows)
		{
			// Each row is added one at a time. The method returns this collection so that calls
			// can be chained, and a null sequence throws when enumerated.
			foreach (var row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Create and add a EabEntryRow
		/// </summary>
		public EabEntryRow AddNew()
		{
			// Going through CreateChild means a row added here already holds the index's key
			// value. For example, a collection loaded by IdxFolderId(7) hands out new rows with
			// FolderId 7.
			EabEntryRow newRow = (EabEntryRow) CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Remove a row from the collection
		/// </summary>
		public void Remove(EabEntryRow row)
		{
			base.Remove(row);
		}

		#endregion
		#region CreateChild & sentries

		/// <inheritdoc/>
		protected override TableRowBase CreateChild()
		{
			EabEntryRow newRow = (EabEntryRow) ClassFactory.Create(typeof (EabEntryRow));
			// A collection built without an index leaves new rows exactly as the class factory
			// made them, with no preset values.
			if (_idx != null)
			{
				// The row's sentries are detached while the index writes its key values into the
				// new row, and they are added back afterwards. So those preset values are written
				// with no sentries attached, and the returned row carries the same sentries it was
				// created with.
				SentryCollection removedSentries = RemoveSentriesFrom(newRow);
				_idx.UpdateRow(newRow);
				newRow.Sentries.Add(removedSentries);
			}
			return newRow;
		}
		#endregion

        #region ToArray

		/// <summary>
		/// Returns all the rows as an array
		/// </summary>
		public EabEntryRow[] ToArray()
		{
			// The array is created with element type EabEntryRow, so the cast succeeds for a
			// collection that only holds such rows.
			return (EabEntryRow[]) _innerList.ToArray(typeof (EabEntryRow));
		}

		#endregion

        #region ToString
		/// <inheritdoc/>
		public override String ToString()
		{
			StringBuilder listString = new StringBuilder();
			listString.AppendFormat("{0} :", Count);
			// The text holds at most the first five rows. For example, 8 rows print as "8 :", then
			// five rows, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				listString.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			// The "..." marks that some rows were left out of the text.
			if (Count > 5)
			{
				listString.AppendFormat("{0}...", Environment.NewLine);
			}
			return listString.ToString();
		}

		#endregion
    }
}

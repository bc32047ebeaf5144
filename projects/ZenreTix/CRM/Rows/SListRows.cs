using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Collections;
using System.Diagnostics.CodeAnalysis;
using System;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Typed collection of SListRow. When an index is attached, new children get the index column
	/// values filled in.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class SListRows : TableRowsBase
    {
		#region Constructor
		internal SListRows(SListRow.SListRowIdxBase idx)
            : base(idx)
        {
        }
		#endregion
        
		#region Misc Methods
		/// <summary>
		/// The ForEach method is similar to the standard for...each statement; however, for 
		/// ForEach, each row to be processed must satisfy the SListRow's 
		/// <see cref="TableRowsBase.SentryCollection"/>. In general however, in a client, 
		/// SentryCollections will not need to be set by the client. The default 
		/// SentryCollection will know automatically to compensate for SMART security. In case 
		/// the client does want to override the SentryCollection, it's recommended that 
		/// SentryCollection grant are used.
		/// </summary>
		/// <param name="whatToDo">Is the code to run for each selected row.</param>
		public void ForEach(Action<SListRow> whatToDo)
        {
            // Each row is passed to the action in list order. No filtering is done here beyond
            // what is already in the list.
            foreach (SListRow row in _innerList)
            {
                whatToDo(row);
            }
        }

		/// <summary>
		/// The Find method is similar to the elements of conditional logic; however, for 
		/// Find, each row to be processed must satisfy the SList's <see cref="TableRowsBase.SentryCollection"/>. 
		/// In general however, in a client, SentryCollections will not need to be set by the 
		/// client. The default SentryCollection will know automatically to compensate for 
		/// SMART security. In case the client does want to override the SentryCollection, 
		/// it's recommended that SentryCollection grant are used.
		/// </summary>
		/// <param name="condition">Defines the logic for the search and finding.</param>
		/// <returns>The first matching row, or null if none is found.</returns>
		public SListRow Find(Predicate<SListRow> condition)
        {
            // Rows are checked in list order, and the first match wins.
            foreach (SListRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

		/// <summary>
		/// The SListRow.FindAll method is similar to the Find method; but for FindAll the 
		/// search is to look for all rows that match the search condition while Find simply 
		/// searches for single matches. The SListRow's.FindAll ethod is similar to the elements
		/// of conditional logic; however, for FindAll, each row to be processed must satisfy 
		/// the SListRow's <see cref="TableRowsBase.SentryCollection"/>. In general however, in 
		/// a client, SentryCollections will not need to be set by the client. The default 
		/// SentryCollection will know automatically to compensate for SMART security. In case 
		/// the client does want to override the SentryCollection, it's recommended that 
		/// SentryCollection grant are used.
		/// </summary>
		/// <param name="condition">Defines the logic for the search and finding.</param>
		/// <returns>SList containing the found Rows (if any)</returns>
		public SListRows FindAll(Predicate<SListRow> condition)
        {
            // The result is a fresh collection with no index, so rows added to it do not have
            // index values applied.
            SListRows matches = CreateNew();

            foreach (SListRow row in _innerList)
            {
                if (condition(row))
                {
                    matches.Add(row);
                }
            }
            return matches;
        }
        #endregion Misc Methods
            
		#region Static Get From Methods
        /// <summary>Create a new collection of rows.</summary>
        public static SListRows CreateNew()
        {
            // Created through the class factory rather than with new, so a registered subtype can
            // stand in for this type.
            return (SListRows)ClassFactory.Create(typeof(SListRows));
        }

		/// <summary>
		/// Get rows from a customized search
		/// </summary>
		/// <param name="query">The query to execute</param>
		/// <returns>The rows for the given search criteria.  If none found, returns empty collection.</returns>
		public static async Task<SListRows> GetFromCustomSearchAsync(
			CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            return await query.ToSListRowsAsync(cancellationToken);
        }

		/// <summary>
		/// Get rows from index by 'DbiAgentId'
		/// </summary>
		/// <param name="dbiAgentId">Integer to search for.</param>
		/// <returns>The rows for the given search criteria.  If none found, returns empty collection.</returns>
		public static async Task<SListRows> GetFromIdxDbiAgentIdAsync(
			int dbiAgentId,
            CancellationToken cancellationToken = default)
        {
            return await new IdxDbiAgentId(dbiAgentId).ToSListRowsAsync(cancellationToken);
        }

		/// <summary>
		/// Get rows from index by 'DbiKey'
		/// </summary>
		/// <param name="dbiKey">The row to search for.</param>
		/// <returns>The rows for the given search criteria.  If none found, returns empty collection.</returns>
		public static async Task<SListRows> GetFromIdxDbiKeyAsync(
			string dbiKey,
            CancellationToken cancellationToken = default)
        {
            return await new IdxDbiKey(dbiKey).ToSListRowsAsync(cancellationToken);
        }

		/// <summary>
		/// Get rows from index by 'DbiLastSyncronized'
		/// </summary>
		/// <param name="dbiLastSyncronized">The row to search for.</param>
		/// <returns>The rows for the given search criteria.  If none found, returns empty collection.</returns>
		public static async Task<SListRows> GetFromIdxDbiLastSyncronizedAsync(
			System.DateTime dbiLastSyncronized,
            CancellationToken cancellationToken = default)
        {
            return await new IdxDbiLastSyncronized(dbiLastSyncronized).ToSListRowsAsync(cancellationToken);
        }

		/// <summary>
		/// Get rows from index by 'DbiLastModified'
		/// </summary>
		/// <param name="dbiLastModified">The row to search for.</param>
		/// <returns>The rows for the given search criteria.  If none found, returns empty collection.</returns>
		public static async Task<SListRows> GetFromIdxDbiLastModifiedAsync(
			System.DateTime dbiLastModified,
            CancellationToken cancellationToken = default)
        {
            return await new IdxDbiLastModified(dbiLastModified).ToSListRowsAsync(cancellationToken);
        }

		/// <summary>
		/// This method will use a reader to populate a collection of rows.
		/// The columns are read using the given table info.
		/// </summary>
		/// <returns>A SListRows holding the rows read; empty if the reader has no rows.</returns>
		public static async Task<SListRows> GetFromReaderAsync(
            SoDataReader reader,
            SListTableInfo tableInfo,
            CancellationToken cancellationToken = default)
        {
            SListRows rows = SListRows.CreateNew();

            // The reader is only advanced, never rewound or closed, so the caller owns it and its
            // position after the call.
            while (await reader.ReadAsync(cancellationToken))
            {
                rows.Add(SListRow.GetFromReader(reader, tableInfo));
            }

            return rows;
        }
		#endregion Static Get From Methods

		/// <summary>This is simply a typed access to the browsable list.</summary>
		public new SListRow this[int index]
        {
            get { return (SListRow)_innerList[index]; }
        }

		#region Add, Remove
		/// <summary>
		/// The add method will add a TableRow passed into the collection without change 
		/// standard collection Add method. The client/middle-tier must check security on 
		/// their own to ensure that changes made to the rows is allowed for the current 
		/// logged-on user (CurrentAgent.Row). The premise is that the client/middle-tier 
		/// reads rows using the SListRows objects CreateChild() method that will apply 
		/// the security and make a clean to be passed to the client when that is required. 
		/// After the client has done their updates, it's the clients responsibility to 
		/// check security and send up only rows that current agent is allowed to send up.
		/// </summary>
		/// <param name="row">The row to add to the collection</param>
		/// <returns>The index where the row was added.</returns>
		public int Add(SListRow row)
        {
            return base.Add(row);
        }

		/// <summary>
		/// The AddRange method will add called method Add for each TableRow passed in. To 
		/// ensure that the collection is filled with security clean rows, it's recommended 
		/// that a read method is used to populate the collection with rows. Read methods 
		/// will enforce security. That is the main purpose of read methods to populate a 
		/// collection with security cleared rows. The premise is that the client/middle-tier 
		/// reads rows using the SListRows objects CreateChild() method that will apply 
		/// the security and make a clean to be passed to the client when that is required. 
		/// After the client has done their updates, it's the clients responsibility to 
		/// check security and send up only rows that current agent is allowed to send up.
		/// </summary>
		/// <param name="rows">The list of rows to add to the collection</param>
		/// <returns>The collection of SListRows.</returns>
		public SListRows AddRange(
            IEnumerable<SListRow> rows)
        {
            foreach (SListRow row in rows)
            {
                // The base Add is called directly for each row, so an override of Add in this
                // class is bypassed.
                base.Add(row);
            }
            return this;
        }

		/// <summary>
		/// The AddNew method will call SListRows CreateChild() method and returns a new row 
		/// pre-populated with an dbiId. If the SListRows (array list) is indexed, the AddNew 
		/// call will populate the index column with the proper value for the current index. 
		/// This method will NOT apply the ZenreTix security rules to the newly created row. 
		/// This is the basic difference between CreateChild() and AddNew(); however, the main 
		/// difference between the operations is the security grants.
		/// </summary>
		/// <returns>The newly created SList</returns>
		public SListRow AddNew()
        {
            // CreateChild fills the index columns before the row is added to this collection.
            SListRow newRow = (SListRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

		/// <summary>
		/// The Remove method will simply remove the passed in row if the row is found in 
		/// the SListRows. Rows can be deleted back to the database even if they are not 
		/// in a collection. The most common way for a dbi row to be deleted is to call the 
		/// static DeleteFromPrimaryKey() method. The static delete method will create a 
		/// SListRow and delete the row if the security check is success.The premise is that 
		/// the client/middle-tier read only the rows the logged-on user is allowed to read. 
		/// After the client/middle-tier has done their updates, it's the server's responsibility 
		/// to ensure that the updated rows that current agent is allowed to commit.
		/// </summary>
		/// <param name="row">Row to remove</param>
		public void Remove(SListRow row)
        {
            base.Remove(row);
        }
		#endregion Add, Remove

		/// <summary>
		/// CreateChild is used by arrays, lists and grids to allow for new items to be 
		/// created, while the SListRows retains control of how the items are actually 
		/// created. This method will be used internally to the SListRows. The usage will 
		/// typically be CreateChild(), AddNew(); however, Users can call SListRows.CreateChild 
		/// method if they wish a new SListRow row. Using the SListRows.CreateChild metod will 
		/// pre-populate the row with dbiId. If the SListRows (array list) is indexed, the 
		/// CreateChild method will populate the index column with the proper value for the 
		/// current index.NOTE: When a SListRow row is created using CreateChild() and then 
		/// updated by users code, the row should be security cleared before sending new 
		/// values back to the database. Using the CreateChild method will cause the new 
		/// SListRow row to be granted all access if the Row_Insert Role Id SetupItem are 
		/// enabled in SMART-Security. NOTE->After users call the CreateChild method, they 
		/// should also call SetNotModified method to ensure that the GetPendingUpdate 
		/// Database API does not find the row when building it's list on pending updates. 
		/// SMART should ensure that the row is committed to the database before the users 
		/// application loads the SListRow into a GUI form or other sort of GUI component.
		/// </summary>
		/// <returns>The newly created SListRow</returns>
		protected override TableRowBase CreateChild()
        {
            // For a collection with no index, the child is returned exactly as the factory made
            // it.
            SListRow child = (SListRow)ClassFactory.Create(typeof(SListRow));

            if (_idx != null)
            {
                // The sentries are lifted off while the index writes its column values, then put
                // back, so these writes are made without the sentry checks.
                SentryCollection removed = RemoveSentriesFrom(child);

                _idx.UpdateRow(child);

                child.Sentries.Add(removed);
            }

            return child;
        }
            
		/// <summary>
		/// Returns with an array of SListRows.
		/// </summary>
		/// <returns>The created array.</returns>
        public SListRow[] ToArray()
        {
            return (SListRow[])_innerList.ToArray(typeof(SListRow));
        }

		/// <summary>Override specific for SListRows, 5 first rows.</summary>
		public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // At most five rows are listed. With 7 rows the output is the count, five rows, then
            // "...".
            for (int n = 0; n < Math.Min(5, Count); n++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[n].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);

            return sb.ToString();
        }

		/// <summary>
		/// This is the base class for the SListRows indexes, it contains an override for TableInfo and
		/// support for TableRow. It will call the method UpdateRow when the index value is changed.
		/// If the given index is unique, the list will end up with one row at the maximum.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SListRowsIdx : SListRow.SListRowIdxBase
		{
			/// <summary>
			/// Constructor.
			/// </summary>
			protected SListRowsIdx()
				: base()
			{
			}
		}

		/// <summary>
		/// The search index 'DbiAgentId'.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class IdxDbiAgentId : SListRows.SListRowsIdx
        {
			#region Constructor
			/// <summary>Constructor.</summary>
			/// <param name="dbiAgentId">Search with this DbiAgentId.</param>
			public IdxDbiAgentId(int dbiAgentId)
            {
                this._dbiAgentId = dbiAgentId;
            }
			#endregion Constructor

			/// <summary>
			/// Get/set by the index's DbiAgentId.
			/// </summary>
			public int DbiAgentId
            {
                set
                {
                    _dbiAgentId = value;
                    OnIndexChanged();
                }
				get { return _dbiAgentId; }
            }

			/// <summary>Update the index DbiAgentId column with the current value.</summary>
			public override void UpdateRow(TableRowBase baseRow)
            {
                ((SListRow)baseRow).DbiAgentId = _dbiAgentId;
            }

			/// <summary>
			/// This method will create the index restriction for the current search.
			/// </summary>
			protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.DbiAgentId.Equal(_dbiAgentId.Parameter());
                }
            }

			private int _dbiAgentId;
        }

		/// <summary>
		/// The search index 'DbiKey'.
		/// 
		/// The dbiKey is a string that can be of almost any length.
		/// By default all searches done on the DbiKey is displayed in a characthers case
		/// dependent manner, this can be changed by using a different constructor.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class IdxDbiKey : SListRows.SListRowsIdx
        {
			#region Constructor
			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="dbiKey">Search with this DbiKey.</param>
			public IdxDbiKey(string dbiKey)
            {
                this._dbiKey = dbiKey;
            }

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="dbiKey">Search with this DbiKey.</param>
			/// <param name="dbiKeySearchType">DbiKey will be searched with this search type.</param>
			public IdxDbiKey(string dbiKey, StringSearchType dbiKeySearchType)
            {
                this._dbiKey = dbiKey;
                this._dbiKeySearchType = dbiKeySearchType;
            }
			#endregion Constructor

			/// <summary>
			/// Get/set by the index's DbiKey.With exception SetNotModifiedAndClearState() 
			/// is the OnIndexChanged() method called by SListRows.AddIndex subscription delegate .
			/// If the user gives a system index a new value, actions will be taken according to the 
			/// value of UpdatesIndex. If UpdatesIndex have been set to true (default value), the 
			/// row will be updated directly to the database. If false, the new value will only 
			/// affect the internals of the SListRows indexing and the optional filtering.
			/// </summary>
			public string DbiKey
            {
                set
                {
                    _dbiKey = value;
                    OnIndexChanged();
                }
				get { return _dbiKey; }
            }

			/// <summary>Update the index DbiKey column with the current value.</summary>
			public override void UpdateRow(TableRowBase baseRow)
            {
                SListRow row = (SListRow)baseRow;

                // Only an exact search pins a single value that can be copied into a new row.
                // Pattern searches leave DbiKey untouched.
                if (_dbiKeySearchType == StringSearchType.Exact)
                    row.DbiKey = _dbiKey;
            }

			/// <summary>
			/// This method will create the index restriction for the current search.
			/// </summary>
			protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // The key is wrapped in % wildcards to match the search type. Any % or _
                    // already inside the key still acts as a wildcard.
                    switch (_dbiKeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.DbiKey.Like(S.Parameter(_dbiKey + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey + "%"));
                            break;
                        default:
                            // Exact matching also uses Like with no added wildcards, so wildcard
                            // characters in the key are still interpreted.
                            restriction = TableInfo.DbiKey.Like(_dbiKey.Parameter());
                            break;
                    }
                    return restriction;
                }
            }

			private string _dbiKey;
			private StringSearchType _dbiKeySearchType;
        }

		/// <summary>
		/// The search index 'DbiLastSyncronized'.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class IdxDbiLastSyncronized : SListRows.SListRowsIdx
        {
			#region Constructor
			/// <summary>Constructor.</summary>
			/// <param name="dbiLastSyncronized">Search with this DbiLastSyncronized.</param>
			public IdxDbiLastSyncronized(System.DateTime dbiLastSyncronized)
            {
                this._dbiLastSyncronized = dbiLastSyncronized;
            }

			/// <summary>
			/// Constructor.
			/// This constructor will searches for a given day, month or year when the 
			/// enum SearchType is used to describe how the search should be executed, 
			/// if the searching is done on a day, month or year.
			/// </summary>
			/// <param name="dbiLastSyncronized">The month, year or day to search for.</param>
			/// <param name="dbiLastSyncronizedSearchType">Enum to specify day, month or year search.</param>
			public IdxDbiLastSyncronized(System.DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
            {
                // None gives no rule for building a restriction, so it is rejected at
                // construction. The one-argument constructor uses Exact.
                if (dbiLastSyncronizedSearchType == DateTimeSearchType.None)
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'.", typeof(DateTimeSearchType), dbiLastSyncronizedSearchType, true);

                this._dbiLastSyncronized = dbiLastSyncronized;
                this._dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
            }
			#endregion Constructor

			/// <summary>
			/// Get/set by the index's DbiLastSyncronized.With exception SetNotModifiedAndClearState() 
			/// is the OnIndexChanged() method called by SListRows.AddIndex subscription delegate .
			/// If the user gives a system index a new value, actions will be taken according to the 
			/// value of UpdatesIndex. If UpdatesIndex have been set to true (default value), the 
			/// row will be updated directly to the database. If false, the new value will only 
			/// affect the internals of the SListRows indexing and the optional filtering.
			/// </summary>
			public System.DateTime DbiLastSyncronized
            {
                set
                {
                    _dbiLastSyncronized = value;
                    OnIndexChanged();
                }
				get { return _dbiLastSyncronized; }
            }

			/// <summary>Update the index DbiLastSyncronized column with the current value.</summary>
			public override void UpdateRow(TableRowBase baseRow)
            {
                SListRow row = (SListRow)baseRow;

                // Day, month and year searches cover a range, so there is no single value to write
                // into a new row.
                if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
                    row.DbiLastSyncronized = _dbiLastSyncronized;
            }

			/// <summary>
			/// This method will create the index restriction for the current search.
			/// </summary>
			protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

                    if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
                        restriction = TableInfo.DbiLastSyncronized.Equal(_dbiLastSyncronized.Parameter());
                    else
                        restriction = TableInfo.DbiLastSyncronized.Between(
                            DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType).Parameter(),
                            DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType).Parameter());
                    return restriction;
                }
            }

			private System.DateTime _dbiLastSyncronized;
			private DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;
        }

		/// <summary>
		/// The search index 'DbiLastModified'.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class IdxDbiLastModified : SListRows.SListRowsIdx
        {
			#region Constructor
			/// <summary>Constructor.</summary>
			/// <param name="dbiLastModified">Search with this DbiLastModified.</param>
			public IdxDbiLastModified(System.DateTime dbiLastModified)
            {
                this._dbiLastModified = dbiLastModified;
            }

			/// <summary>
			/// Constructor.
			/// This constructor will searches for a given day, month or year when the 
			/// enum SearchType is used to describe how the search should be executed, 
			/// if the searching is done on a day, month or year.
			/// </summary>
			/// <param name="dbiLastModified">The month, year or day to search for.</param>
			/// <param name="dbiLastModifiedSearchType">Enum to specify day, month or year search.</param>
			public IdxDbiLastModified(System.DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
            {
                // None is rejected for the same reason as in IdxDbiLastSyncronized. Leaving it out
                // keeps the default, Exact.
                if (dbiLastModifiedSearchType == DateTimeSearchType.None)
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'.", typeof(DateTimeSearchType), dbiLastModifiedSearchType, true);

                this._dbiLastModified = dbiLastModified;
                this._dbiLastModifiedSearchType = dbiLastModifiedSearchType;
            }
			#endregion Constructor

			/// <summary>
			/// Get/set by the index's DbiLastModified.With exception SetNotModifiedAndClearState() 
			/// is the OnIndexChanged() method called by SListRows.AddIndex subscription delegate .
			/// If the user gives a system index a new value, actions will be taken according to the 
			/// value of UpdatesIndex. If UpdatesIndex have been set to true (default value), the 
			/// row will be updated directly to the database. If false, the new value will only 
			/// affect the internals of the SListRows indexing and the optional filtering.
			/// </summary>
			public System.DateTime DbiLastModified
            {
                set
                {
                    _dbiLastModified = value;
                    OnIndexChanged();
                }
				get { return _dbiLastModified; }
            }

			/// <summary>Update the index DbiLastModified column with the current value.</summary>
			public override void UpdateRow(TableRowBase baseRow)
            {
                SListRow row = (SListRow)baseRow;

                // Only an exact date is copied into new rows. Range searches leave the column as
                // it is.
                if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
                    row.DbiLastModified = _dbiLastModified;
            }

			/// <summary>
			/// This method will create the index restriction for the current search.
			/// </summary>
			protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

                    // An exact search compares for equality. Any other search type matches between
                    // the period bounds from DateTimeUtil.
                    if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
                        restriction = TableInfo.DbiLastModified.Equal(_dbiLastModified.Parameter());
                    else
                        restriction = TableInfo.DbiLastModified.Between(
                            DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType).Parameter(),
                            DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType).Parameter());
                    return restriction;
                }
            }

			private System.DateTime _dbiLastModified;
			private DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;
        }

		/// <summary>
		/// This search index will execute a custom search on the given index.
		/// 
		/// The CustomSearch can't by itself corrisponde to any real table c
		/// olumn or group of columns, so the methods OnIndexChanged() and 
		/// UpdateRow() will not be implemented due to these circumstances. 
		/// If the userwant to set any value, the SListRow row member can be 
		/// accessed by properties is provided in the index.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SListRows.SListRowsIdx
        {
			#region Constructor
			/// <summary>
			/// Constructor.
			/// </summary>
			public CustomSearch()
            {
                // The order-by is created once here and exposed only through a getter, so callers
                // add to this instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
			#endregion Constructor

			/// <summary>Method not implemented in this search index.</summary>
			public override void UpdateRow(TableRowBase row)
            {
            }

			/// <summary>
			/// This method will create the index restriction for the current search.
			/// </summary>
			protected override Restriction InnerRestriction
            {
                get
                {
                    // This stays null until a restriction is set or appended.
                    return _restriction;
                }
            }

			/// <summary>
			/// This method will create the index order by for the current search.
			/// </summary>
			protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

			/// <summary>Restriction property.</summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>Orderby property.</summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// This method will append the given Restriction to the current restiction (if any)
			/// using a AND condition.
			/// </summary>
			/// <param name="rightHandSide">AND Restriction to add.</param>
			public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction, whether it is added
                // through RestrictionAnd or RestrictionOr.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps the restriction built so far. A.And(B) followed by Or(C) gives
                // (A AND B) OR C.
                _restriction = _restriction.And(rightHandSide);
            }

			/// <summary>
			/// This method will add given Restriction to the current restiction (if any)
			/// using a OR condition.
			/// </summary>
			/// <param name="rightHandSide">OR Restriction to add.</param>
			public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Later additions wrap earlier ones, so the grouping follows the order of the
                // calls.
                _restriction = _restriction.Or(rightHandSide);
            }

			private Restriction _restriction;
			private OrderBy _orderBy;
        }
    }
}

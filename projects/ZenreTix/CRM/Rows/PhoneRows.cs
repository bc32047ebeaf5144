/*
 * Holds a typed list of PhoneRow objects together with the index classes used to load them. Each
 * nested index turns its key values into a SQL restriction on the phone table. Through UpdateRow,
 * it also stamps the same key values onto new rows created in a collection that holds that index.
 * The static GetFrom methods either build an index and pass it to ToPhoneRowsAsync, or read rows
 * straight from a data reader. AddNew and CreateChild keep rows added later consistent with the
 * collection's index, and CustomSearch lets callers compose any restriction and ordering instead
 * of a fixed key.
 */
namespace ZenreTix.CRM.Rows {

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PhoneRows: TableRowsBase
	{
		/// <summary>
		/// The index goes to the base, and CreateChild later reads it back as _idx. A null index
		/// means new rows get no key values stamped.
		/// </summary>
		internal PhoneRows(PhoneRow.PhoneRowIdxBase idx)
			: base(idx)
		{
		}

		#region Enumerator handling
		public void ForEach(System.Action<PhoneRow> whatToDo) {
			foreach (PhoneRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// A linear scan that returns the first matching row, or null when nothing matches or the
		/// list is empty.
		/// </summary>
		public PhoneRow Find(System.Predicate<PhoneRow> condition) {
			foreach (PhoneRow row in _innerList)
				if (condition(row))
					return row;
			return null;
		}

		/// <summary>
		/// The result comes from CreateNew and holds the same row objects, not copies, so a change
		/// to a row shows in both collections.
		/// </summary>
		public PhoneRows FindAll(System.Predicate<PhoneRow> condition) {
			var newRows = CreateNew();
			foreach (PhoneRow row in _innerList)
				if (condition(row))
					newRows.Add(row);
			return newRows;
		}
		#endregion

		//
		// Constructor
		//
		public static PhoneRows CreateNew() {
			// The instance comes from ClassFactory, and the cast throws InvalidCastException if
			// the factory returns something that is not a PhoneRows.
			return (PhoneRows)ZenreTix.Factory.ClassFactory.Create(typeof(PhoneRows));
		}

		//
		// GetFromCustomSearch
		//
		public static async System.Threading.Tasks.Task<PhoneRows> GetFromCustomSearchAsync( CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
			return await query.ToPhoneRowsAsync(cancellationToken );
		}

		//
		// GetFromIdxRank
		//
		public static async System.Threading.Tasks.Task<PhoneRows> GetFromIdxRankAsync( short rank, System.Threading.CancellationToken cancellationToken = default) {
			// Each GetFromIdx method wraps its arguments in the matching index class and lets
			// ToPhoneRowsAsync run the query. The filter applied is whatever that index's
			// InnerRestriction builds.
			PhoneRows rows = await new IdxRank( rank ).ToPhoneRowsAsync( cancellationToken );
			return rows;
		}

		//
		// GetFromIdxOwnerId
		//
		public static async System.Threading.Tasks.Task<PhoneRows> GetFromIdxOwnerIdAsync( int ownerId, System.Threading.CancellationToken cancellationToken = default) {
			PhoneRows rows = await new IdxOwnerId( ownerId ).ToPhoneRowsAsync( cancellationToken );
			return rows;
		}

		//
		// GetFromIdxOwnerIdPtypeIdx
		//
		public static async System.Threading.Tasks.Task<PhoneRows> GetFromIdxOwnerIdPtypeIdxAsync( int ownerId, ZenreTix.Data.PhoneType ptypeIdx, System.Threading.CancellationToken cancellationToken = default) {
			PhoneRows rows = await new IdxOwnerIdPtypeIdx( ownerId, ptypeIdx ).ToPhoneRowsAsync( cancellationToken );
			return rows;
		}

		//
		// GetFromIdxSearchPhoneNumber
		//
		public static async System.Threading.Tasks.Task<PhoneRows> GetFromIdxSearchPhoneNumberAsync( string searchPhoneNumber, System.Threading.CancellationToken cancellationToken = default) {
			// Only the string is passed, so the search type stays at its enum default and
			// InnerRestriction takes whichever branch that default selects.
			PhoneRows rows = await new IdxSearchPhoneNumber( searchPhoneNumber ).ToPhoneRowsAsync( cancellationToken );
			return rows;
		}

		//
		// GetFromReader
		//
		public static async System.Threading.Tasks.Task<PhoneRows> GetFromReaderAsync( ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.PhoneTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default) {
			// Consumes the reader from its current position to the end and builds one PhoneRow per
			// row. An exhausted reader gives an empty collection, and the reader is not closed
			// here.
			var rows = CreateNew();

			while (await reader.ReadAsync(cancellationToken ))
				rows.Add(PhoneRow.GetFromReader(reader, tableInfo));

			return rows;
		}

		//
		// Indexer
		//
		public PhoneRow this[int index] {
			get {
				return (PhoneRow)(_innerList[index]);
			}
		}

		// 
		// Add
		// 
		public new int Add(PhoneRow row) {
			// Hides the base Add behind a signature that accepts only PhoneRow, and passes back
			// whatever base.Add returns.
			return base.Add(row);
		}

		// 
		// AddRange
		//   Allow chaining: rows.AddRange(row1).AddRange(row2)...
		// 
		public PhoneRows AddRange( System.Collections.Generic.IEnumerable<PhoneRow> rows)
		{
			foreach (var row in rows)
				base.Add(row);

			return this;
		}

		// 
		// AddNew
		// 
		public PhoneRow AddNew()
		{
			// CreateChild stamps the index's key values before the row is added. For example, a
			// collection holding IdxOwnerId(42) gets new rows with OwnerId set to 42.
			PhoneRow row = (PhoneRow)CreateChild();
			base.Add(row);
			return row;
		}

		// 
		// Remove
		// 
		public void Remove(PhoneRow row) {
			base.Remove(row);
		}

		// 
		// CreateChild
		// 
		protected override TableRowBase CreateChild() {
			// The sentries are taken off the new row, the index writes its key values, and the
			// same sentries are put back. The key assignments therefore run while the row carries
			// none of them.
			PhoneRow childRow = (PhoneRow)ZenreTix.Factory.ClassFactory.Create(typeof(PhoneRow));
			if (_idx != null) {
				// Keep the idx permissions on the row that was created; our code should have it.
				ZenreTix.CRM.Security.SentryCollection removedSentries = RemoveSentriesFrom(childRow);
				_idx.UpdateRow(childRow);
				childRow.Sentries.Add(removedSentries);
			}

			return childRow;
		}

		// 
		// ToArray
		// Careful: naming conflict with ArrayList.ToArray
		// 
		public PhoneRow[] ToArray() {
			return (PhoneRow[])this._innerList.ToArray(typeof(PhoneRow));
		}

		// 
		// ToString
		// 
		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Writes the count, then at most the first five rows, each on its own line. For 7 rows
			// this gives "7 :", five row lines and a final "..." line.
			sb.AppendFormat("{0} :", this.Count);
			for (int i = 0; i < System.Math.Min(5, this.Count); i++) {
				PhoneRow row = (this[i]);
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, row.ToString());
			}

			if (this.Count > 5)
				sb.AppendFormat("{0}...", System.Environment.NewLine);

			return sb.ToString();
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PhoneRowsIdx: PhoneRow.PhoneRowIdxBase
		{
			/// <summary>
			/// Shared base for the nested index classes, adding no members of its own.
			/// </summary>
			protected PhoneRowsIdx() {	}
		}

		//
		// IdxRank
		//
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxRank : PhoneRowsIdx
		{
			private short _rank;

			public IdxRank( short rank)
			{
				_rank = rank;
			}

			public System.Int16 Rank {
				get { return _rank; }
				// Changing the key is reported through OnIndexChanged. The constructor sets the
				// field directly and reports nothing.
				set {
					_rank = value;
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// Copies the rank onto a row created in a collection that holds this index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((PhoneRow)baseRow).Rank = _rank;
			}

			protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					return (global::ZenreTix.Data.SQL.Restriction)TableInfo.Rank.Equal(global::ZenreTix.Data.S.Parameter(_rank, true));
				}
			}
		}

		//
		// IdxOwnerId
		//
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxOwnerId : PhoneRowsIdx
		{
			private int _ownerId;

			public IdxOwnerId( int ownerId)
			{
				_ownerId = ownerId;
			}

			public System.Int32 OwnerId {
				get { return _ownerId; }
				set {
					_ownerId = value;
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// Copies the owner id onto a row created in a collection that holds this index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((PhoneRow)baseRow).OwnerId = _ownerId;
			}

			protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					return (global::ZenreTix.Data.SQL.Restriction)TableInfo.OwnerId.Equal(global::ZenreTix.Data.S.Parameter(_ownerId));
				}
			}
		}

		//
		// IdxOwnerIdPtypeIdx
		//
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxOwnerIdPtypeIdx : PhoneRowsIdx
		{
			private int _ownerId;
			private ZenreTix.Data.PhoneType _ptypeIdx;

			public IdxOwnerIdPtypeIdx( int ownerId, ZenreTix.Data.PhoneType ptypeIdx)
			{
				_ownerId = ownerId;
				_ptypeIdx = ptypeIdx;
			}

			public System.Int32 OwnerId {
				get { return _ownerId; }
				set {
					_ownerId = value;
					this.OnIndexChanged();
				}
			}
			public ZenreTix.Data.PhoneType PtypeIdx {
				get { return _ptypeIdx; }
				set {
					_ptypeIdx = value;
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// Both key values are written, so a new row matches this index's restriction on both
			/// columns.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				PhoneRow row = (PhoneRow)baseRow;
				row.OwnerId = _ownerId;
				row.PtypeIdx = _ptypeIdx;
			}

			protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					// A row must match both the owner id and the phone type. The type is passed as
					// an object parameter.
					return (global::ZenreTix.Data.SQL.Restriction)TableInfo.OwnerId.Equal(global::ZenreTix.Data.S.Parameter(_ownerId))
						.And(((global::ZenreTix.Data.SQL.Argument)TableInfo.PtypeIdx).Equal(global::ZenreTix.Data.S.Parameter((object)_ptypeIdx)));
				}
			}
		}

		//
		// IdxSearchPhoneNumber
		//
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxSearchPhoneNumber : PhoneRowsIdx
		{
			private string _searchPhoneNumber;
			private ZenreTix.Data.StringSearchType _searchPhoneNumberSearchType;

			public IdxSearchPhoneNumber( string searchPhoneNumber)
			{
				_searchPhoneNumber = searchPhoneNumber;
			}

			public IdxSearchPhoneNumber( string searchPhoneNumber, ZenreTix.Data.StringSearchType searchPhoneNumberSearchType)
			{
				_searchPhoneNumber = searchPhoneNumber;
				_searchPhoneNumberSearchType = searchPhoneNumberSearchType;
			}

			/// <summary>
			/// Only the text can change after construction. The search type is fixed by whichever
			/// constructor was used.
			/// </summary>
			public System.String SearchPhoneNumber {
				get { return _searchPhoneNumber; }
				set {
					_searchPhoneNumber = value;
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// Only an exact search names a single value that a new row can take. With BeginsWith,
			/// EndsWith or Contains the text is just part of a pattern, so the row is left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				PhoneRow row = (PhoneRow)baseRow;
				if (_searchPhoneNumberSearchType == ZenreTix.Data.StringSearchType.Exact)
					row.SearchPhoneNumber = _searchPhoneNumber;
			}

			protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					global::ZenreTix.Data.SQL.Restriction restrictions = null;
					// Wraps the stored text in LIKE wildcards according to the search type. For
					// "555", BeginsWith gives "555%", EndsWith gives "%555" and Contains gives
					// "%555%". Any other type, Exact included, uses the text as it stands, so a %
					// already in it still acts as a wildcard.
					switch (_searchPhoneNumberSearchType) {
					case ZenreTix.Data.StringSearchType.BeginsWith:
						restrictions = (global::ZenreTix.Data.SQL.Restriction)TableInfo.SearchPhoneNumber.Like( global::ZenreTix.Data.S.Parameter( _searchPhoneNumber + "%"));
						break;

					case ZenreTix.Data.StringSearchType.EndsWith:
						restrictions = (global::ZenreTix.Data.SQL.Restriction)TableInfo.SearchPhoneNumber.Like( global::ZenreTix.Data.S.Parameter( "%" + _searchPhoneNumber ));
						break;

					case ZenreTix.Data.StringSearchType.Contains:
						restrictions = (global::ZenreTix.Data.SQL.Restriction)TableInfo.SearchPhoneNumber.Like( global::ZenreTix.Data.S.Parameter( "%" + _searchPhoneNumber + "%"));
						break;

					default:
						restrictions = (global::ZenreTix.Data.SQL.Restriction)TableInfo.SearchPhoneNumber.Like( global::ZenreTix.Data.S.Parameter( _searchPhoneNumber));
					break;
				}

				return restrictions;
				}
			}
		}

		//
		// CustomSearch
		//
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PhoneRowsIdx
		{
			/// <summary>
			/// Null until a restriction is set or combined, and InnerRestriction returns it as it
			/// is, null included.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
			{
				// Created once here and exposed only through a read-only property, so callers add
				// sort terms to this same object.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// An arbitrary restriction has no key values to copy, so new rows are left as created.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					return _restriction;
				}
			}

			protected override global::ZenreTix.Data.SQL.OrderBy InnerOrderBy {
				get {
					return _orderBy;
				}
			}

			public ZenreTix.Data.SQL.Restriction Restriction {
				get {
					return _restriction;
				}
				// Unlike the key setters in the other indexes, this setter does not call
				// OnIndexChanged.
				set {
					_restriction = value;
				}
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy {
				get {
					return _orderBy;
				}
			}

			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first call simply takes the right-hand side, and later calls wrap the
				// existing restriction. In call order, And(a), Or(b), And(c) builds ((a OR b) AND
				// c).
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Follows the same first-call rule as RestrictionAnd. Mixed calls group strictly
				// left to right, with no precedence of AND over OR.
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}

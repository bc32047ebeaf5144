using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using S = ZenreTix.Data.S;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Constraints;
using ZenreTix.Security;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Archive;
using Factory = ZenreTix.Factory.ClassFactory;
using ZenreTix.Indexing;



namespace ZenreTix.CRM.Rows {
  /// <summary>
  /// Collection of <see cref="UDContactLargeRow"/>
	/// <para>
	/// Properties:<br/>
	/// *Contact_id: (int) Contact-Id<br/>
	/// *User_id: (int) User-Id<br/>
	/// *String41: (String41) <br/>
	/// *String42: (String42) <br/>
	/// *String43: (String43) <br/>
	/// *String44: (String44) <br/>
	/// *Memo0: (string) <br/>
	/// *Memo1: (string) <br/>
	/// *Memo2: (string) <br/>
	/// *Memo3: (string) <br/>
	/// *Memo4: (string) <br/>
	/// *Lastchanged: (int) <br/>
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UDContactLargeRows : TableRowsBase {
		#region Constructors

		/// <summary>
		/// Every collection carries the index it was loaded with, and CreateChild uses that index
		/// to fill in new rows.
		/// </summary>
		internal UDContactLargeRows(UDContactLargeRow.UDContactLargeRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Performs the specified <seealso cref="System.Action{T}"/> on all UDContactLargeRow objects
		/// </summary>
		public void ForEach(System.Action<UDContactLargeRow> whatToDo) {
			// Calls the action on each row in list order. Changing the list from inside the action
			// breaks the enumeration.
			foreach (UDContactLargeRow row in _innerList) { whatToDo(row); }
		}

		/// <summary>
		/// Returns first UDContactLargeRow that matches the <see cref="Predicate{T}"/>, or null
		/// </summary>
		public UDContactLargeRow Find(System.Predicate<UDContactLargeRow> condition) {
			// Rows are checked in list order and the first match wins; with several matches, which
			// one you get depends on the order the rows were added.
			foreach (UDContactLargeRow row in _innerList) { if (condition(row)) return row; }
			return null;
		}

		/// <summary>
		/// Returns a UDContactLargeRows of UDContactLargeRow objects that matches the <see cref="Predicate{T}"/>
		/// </summary>
		public UDContactLargeRows FindAll(System.Predicate<UDContactLargeRow> condition) {
			// The result is a new collection, but it holds the same row objects as this one, so
			// changing a row through either collection shows in both. If nothing matches, the
			// collection is empty.
			UDContactLargeRows subCollection = CreateNew(); 
			foreach (UDContactLargeRow row in _innerList) { if (condition(row)) subCollection.Add(row); }
			return subCollection; 
		}


		#endregion




		#region Static Constructors

		/// <summary>
		/// Creates new UDContactLargeRows, which is empty.
		/// <para>
		/// Properties:<br/>
		/// *Contact_id: (int) Contact-Id<br/>
		/// *User_id: (int) User-Id<br/>
		/// *String41: (String41) <br/>
		/// *String42: (String42) <br/>
		/// *String43: (String43) <br/>
		/// *String44: (String44) <br/>
		/// *Memo0: (string) <br/>
		/// *Memo1: (string) <br/>
		/// *Memo2: (string) <br/>
		/// *Memo3: (string) <br/>
		/// *Memo4: (string) <br/>
		/// *Lastchanged: (int) <br/>
		/// </para>
		/// </summary>
		public static UDContactLargeRows CreateNew() {
			// Built through the class factory rather than with new, so whatever type the factory
			// supplies for this class is what every caller gets, including FindAll and
			// GetFromReaderAsync.
			return (UDContactLargeRows)Factory.ClassFactory.Create(typeof(UDContactLargeRows));
		}

		/// <summary>
		/// Get UDContactLargeRow from a custom search
		/// </summary>
		public static async Task<UDContactLargeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
			return await query.ToUDContactLargeRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Get UDContactLargeRow using IdxString41. Matching String41.
		/// </summary>
		public static async Task<UDContactLargeRows> GetFromIdxString41Async(string string41, CancellationToken cancellationToken = default) {
			return await new IdxString41(string41).ToUDContactLargeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get UDContactLargeRow using IdxString42. Matching String42.
		/// </summary>
		public static async Task<UDContactLargeRows> GetFromIdxString42Async(string string42, CancellationToken cancellationToken = default) {
			return await new IdxString42(string42).ToUDContactLargeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get UDContactLargeRow using IdxString43. Matching String43.
		/// </summary>
		public static async Task<UDContactLargeRows> GetFromIdxString43Async(string string43, CancellationToken cancellationToken = default) {
			return await new IdxString43(string43).ToUDContactLargeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get UDContactLargeRow using IdxString44. Matching String44.
		/// </summary>
		public static async Task<UDContactLargeRows> GetFromIdxString44Async(string string44, CancellationToken cancellationToken = default) {
			return await new IdxString44(string44).ToUDContactLargeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Converts a datareader to UDContactLargeRows. Do not call directly.
		/// 
		/// <para>
		/// Properties:<br/>
		/// *Contact_id: (int) Contact-Id<br/>
		/// *User_id: (int) User-Id<br/>
		/// *String41: (String41) <br/>
		/// *String42: (String42) <br/>
		/// *String43: (String43) <br/>
		/// *String44: (String44) <br/>
		/// *Memo0: (string) <br/>
		/// *Memo1: (string) <br/>
		/// *Memo2: (string) <br/>
		/// *Memo3: (string) <br/>
		/// *Memo4: (string) <br/>
		/// *Lastchanged: (int) <br/>
		/// </para>
		/// </summary>
		public static async Task<UDContactLargeRows> GetFromReaderAsync(SoDataReader reader, UDContactLargeTableInfo tableInfo, CancellationToken cancellationToken = default) {
			// Reads the reader until it has no more rows, one row per record. A reader with no
			// records gives an empty collection, not null. The token is passed to every read, so
			// cancelling stops the loop between records.
			UDContactLargeRows rows = UDContactLargeRows.CreateNew();
			while (await reader.ReadAsync(cancellationToken)) {
				rows.Add(UDContactLargeRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}


		#endregion





		#region Type-specific enumerator




		/// <summary>
		/// Gets the typed element at the specified index.
		/// </summary>
		public new UDContactLargeRow this[int index] {
			// The cast cannot fail for rows added through the typed Add, AddRange and AddNew
			// methods, which only take this row type.
			get { return (UDContactLargeRow)_innerList[index]; }
		}



		#endregion


		#region Methods

		/// <summary>
		/// Adds a UDContactLargeRow to the collection
		/// </summary>
		/// <param name="row">Row being added to the collection</param>
		/// <returns>A count for added rows</returns>
		public new int Add(UDContactLargeRow row) {
			return base.Add(row);
		}

		/// <summary>
		/// Adds multiple UDContactLargeRow objects to the collection
		/// </summary>
		/// <param name="rows">Rows being added to the collection</param>
		/// <returns>The current collection for adding multiple times</returns>
		public UDContactLargeRows AddRange(IEnumerable<UDContactLargeRow> rows) {
			// Each row goes through base.Add, one at a time. A null sequence throws when the loop
			// starts, and the same collection is returned so calls can be chained.
			foreach (UDContactLargeRow row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// Adds and returns a new row to the collection
		/// </summary>
		public UDContactLargeRow AddNew() {
			// The row comes from CreateChild, so it already carries this collection's index
			// values, such as String41 for an exact IdxString41, before it is added.
			UDContactLargeRow row = (UDContactLargeRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes a UDContactLargeRow from the collection
		/// </summary>
		/// <param name="row">Row being removed to the collection</param>
		public void Remove(UDContactLargeRow row) {
			base.Remove(row);
		}


		/// <summary>
		/// Creates and returns a new UDContactLargeRow, but does not add it to the collection.
		/// 
		/// <para>
		/// Properties:<br/>
		/// *Contact_id: (int) Contact-Id<br/>
		/// *User_id: (int) User-Id<br/>
		/// *String41: (String41) <br/>
		/// *String42: (String42) <br/>
		/// *String43: (String43) <br/>
		/// *String44: (String44) <br/>
		/// *Memo0: (string) <br/>
		/// *Memo1: (string) <br/>
		/// *Memo2: (string) <br/>
		/// *Memo3: (string) <br/>
		/// *Memo4: (string) <br/>
		/// *Lastchanged: (int) <br/>
		/// </para>
		/// 
		/// </summary>
		protected override TableRowBase CreateChild() {
			UDContactLargeRow row = (UDContactLargeRow)Factory.ClassFactory.Create(typeof(UDContactLargeRow));

			// Without an index the row is returned exactly as the factory built it. With one, its
			// sentries are taken off first, then the index writes its key values, then the same
			// sentries are put back. Changing this order means UpdateRow runs while the sentries
			// are attached.
			if (_idx != null) {
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// <para>
		/// Properties:<br/>
		/// *Contact_id: (int) Contact-Id<br/>
		/// *User_id: (int) User-Id<br/>
		/// *String41: (String41) <br/>
		/// *String42: (String42) <br/>
		/// *String43: (String43) <br/>
		/// *String44: (String44) <br/>
		/// *Memo0: (string) <br/>
		/// *Memo1: (string) <br/>
		/// *Memo2: (string) <br/>
		/// *Memo3: (string) <br/>
		/// *Memo4: (string) <br/>
		/// *Lastchanged: (int) <br/>
		/// </para>
		/// </summary>
		public new UDContactLargeRow[] ToArray() {
			// Copies into an array of the row type itself, so callers get typed elements without
			// casting each one.
			return (UDContactLargeRow[])_innerList.ToArray(typeof(UDContactLargeRow));
		}



		/// <summary>
		/// Returns a string representation, for debug purposes
		/// </summary>
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Lists at most the first five rows, so a large collection stays readable in a
			// debugger; the count at the start is always the full count.
			for (int i = 0; i < Math.Min(5, Count); i++) {
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			// The trailing "..." appears only when rows were left out, that is with six or more
			// rows.
			if (Count > 5) sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		#endregion


		[ExcludeFromCodeCoverage]
		public abstract class UDContactLargeRowsIdx : UDContactLargeRow.UDContactLargeRowIdxBase {


		}


		/// <summary>
		/// Index on String41
		///   </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString41 : UDContactLargeRowsIdx {
			private string _string41;
			private StringSearchType _string41SearchType;

			/// <summary>
			/// Specify the values for the index instance
			/// </summary>
			public IdxString41(string string41) {
				_string41 = string41;
			}

			/// <summary>
			/// Specify the values for the index instance
			/// </summary>
			public IdxString41(string string41, StringSearchType string41SearchType) {
				_string41 = string41;
				_string41SearchType = string41SearchType;
			}

			/// <summary>
			/// Set the value for the index instance
			/// </summary>
			public string String41 {
				get { return _string41; }
				// Setting the value raises OnIndexChanged, so anything bound to this index learns
				// that its key has changed. Assigning the field directly would skip that.
				set { _string41 = value;  OnIndexChanged(); }
			}

			/// <summary>
			/// Insert the indexed values to the specified row. Do not call directly
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				UDContactLargeRow row = (UDContactLargeRow)baseRow;
				// Only an exact-match index can tell a new row its String41 value; a partial
				// pattern such as a prefix says nothing definite, so the row is left untouched for
				// other search types.
				if (_string41SearchType == StringSearchType.Exact) {
					row.String41 = _string41;
				
				}
			}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					ZenreTix.Data.SQL.Restriction restriction = null;
					// With the one-argument constructor the search type stays at the enum's
					// default value, so only that default decides which branch runs. Every branch
					// builds a LIKE with a parameter, so a value of "ab" becomes "ab%" for
					// StartsWith, "%ab" for EndsWith and "%ab%" for Contains. A null value joins
					// as an empty string, so Contains with null becomes "%".
					switch (_string41SearchType) {

						case StringSearchType.BeginsWith:
							restriction = TableInfo.String41.Like(S.Parameter(_string41 + "%")); break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.String41.Like(S.Parameter("%" + _string41)); break;
						case StringSearchType.Contains:
							restriction = TableInfo.String41.Like(S.Parameter("%" + _string41 + "%")); break;
						// Equals and any other search type pass the value to LIKE unchanged, so
						// any % or _ the caller puts in the value still acts as a wildcard.
						default:
							restriction = TableInfo.String41.Like(S.Parameter(_string41)); break;
							
					}
					return restriction;
				}
			}
		}

		/// <summary>
		/// Index on String42
		///   </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString42 : UDContactLargeRowsIdx {
			private string _string42;
			private StringSearchType _string42SearchType;

			/// <summary>
			/// Specify the values for the index instance
			/// </summary>
			public IdxString42(string string42) {
				_string42 = string42;
			}

			/// <summary>
			/// Specify the values for the index instance
			/// </summary>
			public IdxString42(string string42, StringSearchType string42SearchType) {
				_string42 = string42;
				_string42SearchType = string42SearchType;
			}

			/// <summary>
			/// Set the value for the index instance
			/// </summary>
			public string String42 {
				get { return _string42; }
				set { _string42 = value;  OnIndexChanged(); }
			}

			/// <summary>
			/// Insert the indexed values to the specified row. Do not call directly
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				UDContactLargeRow row = (UDContactLargeRow)baseRow;
				// Same rule as IdxString41: the row gets String42 only for an exact match.
				if (_string42SearchType == StringSearchType.Exact) {
					row.String42 = _string42;
				
				}
			}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					ZenreTix.Data.SQL.Restriction restriction = null;
					switch (_string42SearchType) {

						case StringSearchType.BeginsWith:
							restriction = TableInfo.String42.Like(S.Parameter(_string42 + "%")); break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.String42.Like(S.Parameter("%" + _string42)); break;
						case StringSearchType.Contains:
							restriction = TableInfo.String42.Like(S.Parameter("%" + _string42 + "%")); break;
						default:
							restriction = TableInfo.String42.Like(S.Parameter(_string42)); break;
							
					}
					return restriction;
				}
			}
		}

		/// <summary>
		/// Index on String43
		///   </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString43 : UDContactLargeRowsIdx {
			private string _string43;
			private StringSearchType _string43SearchType;

			/// <summary>
			/// Specify the values for the index instance
			/// </summary>
			public IdxString43(string string43) {
				_string43 = string43;
			}

			/// <summary>
			/// Specify the values for the index instance
			/// </summary>
			public IdxString43(string string43, StringSearchType string43SearchType) {
				_string43 = string43;
				_string43SearchType = string43SearchType;
			}

			/// <summary>
			/// Set the value for the index instance
			/// </summary>
			public string String43 {
				get { return _string43; }
				set { _string43 = value;  OnIndexChanged(); }
			}

			/// <summary>
			/// Insert the indexed values to the specified row. Do not call directly
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				UDContactLargeRow row = (UDContactLargeRow)baseRow;
				// Same rule as IdxString41: the row gets String43 only for an exact match.
				if (_string43SearchType == StringSearchType.Exact) {
					row.String43 = _string43;
				
				}
			}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					ZenreTix.Data.SQL.Restriction restriction = null;
					switch (_string43SearchType) {

						case StringSearchType.BeginsWith:
							restriction = TableInfo.String43.Like(S.Parameter(_string43 + "%")); break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.String43.Like(S.Parameter("%" + _string43)); break;
						case StringSearchType.Contains:
							restriction = TableInfo.String43.Like(S.Parameter("%" + _string43 + "%")); break;
						default:
							restriction = TableInfo.String43.Like(S.Parameter(_string43)); break;
							
					}
					return restriction;
				}
			}
		}

		/// <summary>
		/// Index on String44
		///   </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString44 : UDContactLargeRowsIdx {
			private string _string44;
			private StringSearchType _string44SearchType;

			/// <summary>
			/// Specify the values for the index instance
			/// </summary>
			public IdxString44(string string44) {
				_string44 = string44;
			}

			/// <summary>
			/// Specify the values for the index instance
			/// </summary>
			public IdxString44(string string44, StringSearchType string44SearchType) {
				_string44 = string44;
				_string44SearchType = string44SearchType;
			}

			/// <summary>
			/// Set the value for the index instance
			/// </summary>
			public string String44 {
				get { return _string44; }
				set { _string44 = value;  OnIndexChanged(); }
			}

			/// <summary>
			/// Insert the indexed values to the specified row. Do not call directly
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				UDContactLargeRow row = (UDContactLargeRow)baseRow;
				// Same rule as IdxString41: the row gets String44 only for an exact match.
				if (_string44SearchType == StringSearchType.Exact) {
					row.String44 = _string44;
				
				}
			}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					ZenreTix.Data.SQL.Restriction restriction = null;
					switch (_string44SearchType) {

						case StringSearchType.BeginsWith:
							restriction = TableInfo.String44.Like(S.Parameter(_string44 + "%")); break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.String44.Like(S.Parameter("%" + _string44)); break;
						case StringSearchType.Contains:
							restriction = TableInfo.String44.Like(S.Parameter("%" + _string44 + "%")); break;
						default:
							restriction = TableInfo.String44.Like(S.Parameter(_string44)); break;
							
					}
					return restriction;
				}
			}
		}



		/// <summary>
		/// CustomSearch lets you define your own restriction
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDContactLargeRowsIdx {
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// Defines a simple CustomSearch.
			/// </summary>
			public CustomSearch() {
				// The order-by is created up front, so OrderBy never returns null and callers can
				// add to it at once.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Insert the indexed values to the specified row. Do not call directly
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
				
			}
			/// <summary>
			/// Do not call directly
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
					// called.
					return _restriction;
				}
			}
			/// <summary>
			/// Do not call directly. Use the OrderBy property to set the OrderBy restriction
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
				get {
					return _orderBy;
				}
			}
			/// <summary>
			/// The Restriction property lets you create you own Restriction
			/// </summary>
			public Restriction Restriction {
				get {
					return _restriction;
				} set {
					_restriction = value;
				}
			}
			/// <summary>
			/// The OrderBy property lets you create you own OrderBy restriction
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy {
				// There is no setter; callers add sort terms to the object the constructor
				// created, and that same object is the one InnerOrderBy hands out.
				get {
					return _orderBy;
				}
			}


			/// <summary>
			/// Add restriction using the AND operator
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
				// The first call simply takes the given restriction. Each later call combines
				// everything gathered so far with the new part, so the order of And and Or calls
				// decides the grouping: And(a), And(b), Or(c) gives (a and b) or c.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add restriction using the OR operator
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}



	}
}

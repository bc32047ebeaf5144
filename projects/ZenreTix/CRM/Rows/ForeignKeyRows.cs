/*
 * Holds ForeignKeyRow objects loaded from a query, together with the nested index classes that
 * describe those queries. Each static GetFrom method builds an index, either one per column or a
 * CustomSearch, and calls its ToForeignKeyRowsAsync. GetFromReaderAsync fills a new collection
 * from a reader row by row. Each index turns its value into a Restriction with the value sent as a
 * parameter. Its UpdateRow copies that value onto a row, and CreateChild uses this so that rows
 * made by AddNew already carry the key the collection was built from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
	///
	///<summary>
	/// Table rows of type ForeignKeyRow.
	/// This type is used to pass a set of ForeignKeyRow elements to a function
	/// OR to store the result from a select operation.
	///
	///</summary>
	[ExcludeFromCodeCoverage]
	public partial class ForeignKeyRows : TableRowsBase {
		internal ForeignKeyRows (ForeignKeyRow.ForeignKeyRowIdxBase idx) : base(idx) {
		}

		public void ForEach(System.Action<ForeignKeyRow> whatToDo) {
			foreach (ForeignKeyRow row in this._innerList) {
				whatToDo(row);
			}
		}

		/// <summary>
		/// Scans in insertion order and returns the first row that matches, or null when none
		/// matches, which includes an empty collection.
		/// </summary>
		public ForeignKeyRow Find(Predicate<ForeignKeyRow> condition) {
			foreach (ForeignKeyRow row in this._innerList) {
				if (condition(row)) {
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// The result comes from CreateNew, so it is not tied to this collection's index. It holds
		/// the same row objects as this collection, not copies.
		/// </summary>
		public ForeignKeyRows FindAll(Predicate<ForeignKeyRow> condition) {
			ForeignKeyRows rows = CreateNew();
			foreach (ForeignKeyRow row in this._innerList) {
				if (condition(row)) {
					rows.Add(row);
				}
			}
			return rows;
		}

		public static new ForeignKeyRows CreateNew() {
			return (ForeignKeyRows) ClassFactory.Create(typeof(ForeignKeyRows));
		}

		/// <summary>
		/// The generator attribute produces a synchronous twin of this method. Of the static
		/// getters here, only this one carries it.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ForeignKeyRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
			return await query.ToForeignKeyRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Each GetFromIdx method wraps one value in a single-column index and runs it. The
		/// one-argument constructors are used, so string lookups use the default search type.
		/// </summary>
		public static async Task<ForeignKeyRows> GetFromIdxForeigndeviceIdAsync(int foreigndeviceId, CancellationToken cancellationToken = default(CancellationToken)) {
			return await new IdxForeigndeviceId(foreigndeviceId).ToForeignKeyRowsAsync(cancellationToken);
		}
		public static async Task<ForeignKeyRows> GetFromIdxRecordIdAsync(int recordId, CancellationToken cancellationToken = default(CancellationToken)) {
			return await new IdxRecordId(recordId).ToForeignKeyRowsAsync(cancellationToken);
		}
		public static async Task<ForeignKeyRows> GetFromIdxSeqnoAsync(int seqno, CancellationToken cancellationToken = default(CancellationToken)) {
			return await new IdxSeqno(seqno).ToForeignKeyRowsAsync(cancellationToken);
		}
		/// <summary>
		/// For example, GetFromIdxSubkeyAsync("ab") queries Subkey = "ab", not Subkey LIKE "ab%".
		/// </summary>
		public static async Task<ForeignKeyRows> GetFromIdxSubkeyAsync(string subkey, CancellationToken cancellationToken = default(CancellationToken)) {
			return await new IdxSubkey(subkey).ToForeignKeyRowsAsync(cancellationToken);
		}
		public static async Task<ForeignKeyRows> GetFromIdxSubvalueAsync(string subvalue, CancellationToken cancellationToken = default(CancellationToken)) {
			return await new IdxSubvalue(subvalue).ToForeignKeyRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until ReadAsync returns false, building each row with ForeignKeyRow.GetFromReader
		/// and the given table info. The reader is left at its end and is not closed here.
		/// </summary>
		public static async Task<ForeignKeyRows> GetFromReaderAsync(SoDataReader reader, ForeignKeyTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken)) {
			ForeignKeyRows rows = CreateNew();
			while (await reader.ReadAsync(cancellationToken)) {
				rows.Add(ForeignKeyRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}
		/// <summary>
		/// The indexer is read-only, and an index outside 0 to Count - 1 throws from the inner
		/// list.
		/// </summary>
		public ForeignKeyRow this[int index] {
			get {
				return (ForeignKeyRow) this._innerList[index];
			}
		}

		public new int Add(ForeignKeyRow row) {
			return base.Add(row);
		}
		/// <summary>
		///  Add multiple rows to the table.
		/// </summary>
		public ForeignKeyRows AddRange(IEnumerable<ForeignKeyRow> rows) {
			// Goes straight to base.Add rather than this class's Add. It returns this so that
			// calls can be chained.
			foreach (ForeignKeyRow row in rows) {
				base.Add(row);
			}
			return this;
		}
		///<summary>
		/// Add a new ForeignKeyRow to the collection
		///</summary>
		public new ForeignKeyRow AddNew() {
			// Going through CreateChild means the row already holds the index's key values when it
			// is added.
			ForeignKeyRow row = (ForeignKeyRow) this.CreateChild();
			this.Add(row);
			return row;
		}

		public void Remove(ForeignKeyRow row) {
			base.Remove(row);
		}

		/// <summary>
		/// The sentries are taken off the row while the index writes its values and put back
		/// afterwards. This way those writes happen while the row has no sentries attached. Without
		/// an index the row comes back exactly as ClassFactory made it.
		/// </summary>
		protected override TableRowBase CreateChild() {
			ForeignKeyRow row = (ForeignKeyRow) ClassFactory.Create(typeof(ForeignKeyRow));
			if (this._idx != null) {
				SentryCollection sentries = RemoveSentriesFrom(row);
				this._idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}
		/// <summary>
		/// Returns a typed copy of the list in its current order.
		/// </summary>
		public ForeignKeyRow[] ToArray() {
			return (ForeignKeyRow[]) this._innerList.ToArray(typeof(ForeignKeyRow));
		}
		/// <summary>
		/// Shows the count and at most five rows. For example, 7 rows give "7 :", then rows 0 to 4
		/// each on a new line, then "...".
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendFormat("{0} :", Count);
			for (int k = 0; k < Math.Min(5, Count); k++) {
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[k].ToString());
			}
			if (Count > 5) {
				builder.AppendFormat("{0}...", Environment.NewLine);
			}

			return builder.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class ForeignKeyRowsIdx : ForeignKeyRow.ForeignKeyRowIdxBase {
			protected ForeignKeyRowsIdx () { }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxForeigndeviceId : ForeignKeyRowsIdx {
			private int _foreigndeviceId;

			public IdxForeigndeviceId(int foreigndeviceId) {
				_foreigndeviceId = foreigndeviceId;
			}

			public int ForeigndeviceId {
				get {
					return _foreigndeviceId;
				}
				// The field is stored before OnIndexChanged runs, so that call sees the new value.
				set {
					this._foreigndeviceId = value;
					this.OnIndexChanged();
				}
			}


			/// <summary>
			/// Called from CreateChild to stamp the search value onto a new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((ForeignKeyRow) baseRow).ForeigndeviceId = this._foreigndeviceId;
			}
			/// <summary>
			/// Matches rows whose column equals the value, which is sent as a query parameter
			/// rather than written into the SQL text.
			/// </summary>
			protected override Restriction InnerRestriction {
				get {
					return TableInfo.ForeigndeviceId.Equal(S.Parameter(_foreigndeviceId));
				}
			}
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordId : ForeignKeyRowsIdx {
			private int _recordId;

			public IdxRecordId(int recordId) {
				_recordId = recordId;
			}

			public int RecordId {
				get {
					return _recordId;
				}
				set {
					this._recordId = value;
					this.OnIndexChanged();
				}
			}


			public override void UpdateRow(TableRowBase baseRow) {
				((ForeignKeyRow) baseRow).RecordId = this._recordId;
			}
			protected override Restriction InnerRestriction {
				get {
					return TableInfo.RecordId.Equal(S.Parameter(_recordId));
				}
			}
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxSeqno : ForeignKeyRowsIdx {
			private int _seqno;

			public IdxSeqno(int seqno) {
				_seqno = seqno;
			}

			public int Seqno {
				get {
					return _seqno;
				}
				set {
					this._seqno = value;
					this.OnIndexChanged();
				}
			}


			public override void UpdateRow(TableRowBase baseRow) {
				((ForeignKeyRow) baseRow).Seqno = this._seqno;
			}
			protected override Restriction InnerRestriction {
				get {
					return TableInfo.Seqno.Equal(S.Parameter(_seqno));
				}
			}
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxSubkey : ForeignKeyRowsIdx {
			private string _subkey;
			private StringSearchType _subkeySearchType;

			public IdxSubkey(string subkey) {
				_subkey = subkey;
			}
			public IdxSubkey(string subkey, StringSearchType subkeySearchType) {
				_subkey = subkey;
				_subkeySearchType = subkeySearchType;
			}

			public string Subkey {
				get {
					return _subkey;
				}
				set {
					this._subkey = value;
					this.OnIndexChanged();
				}
			}


			/// <summary>
			/// Only an Exact search copies the value onto new rows, because a pattern holds only
			/// part of a value. For example, IdxSubkey("ab", BeginsWith) leaves row.Subkey
			/// untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				ForeignKeyRow row = (ForeignKeyRow) baseRow;
				if (this._subkeySearchType == StringSearchType.Exact) {
					row.Subkey = this._subkey;
				}
			}
			protected override Restriction InnerRestriction {
				get {
					Restriction restr = null;
					// The default branch covers Exact, which is what the one-argument constructor
					// gets from the field's default value. It compares for equality, so any % or _
					// in the value matches only itself.
					switch (this._subkeySearchType) {
						// Pattern characters are added around the value. For example, "ab" gives
						// "ab%" for BeginsWith, "%ab" for EndsWith and "%ab%" for Contains.
						case StringSearchType.BeginsWith: restr = TableInfo.Subkey.Like(S.Parameter(_subkey + "%")); break;
						case StringSearchType.EndsWith: restr = TableInfo.Subkey.Like(S.Parameter("%" + _subkey)); break;
						case StringSearchType.Contains: restr = TableInfo.Subkey.Like(S.Parameter("%" + _subkey + "%")); break;
						default: restr = TableInfo.Subkey.Equal(S.Parameter(_subkey)); break;
					}
					return restr;
				}
			}
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxSubvalue : ForeignKeyRowsIdx {
			private string _subvalue;
			private StringSearchType _subvalueSearchType;

			public IdxSubvalue(string subvalue) {
				_subvalue = subvalue;
			}
			public IdxSubvalue(string subvalue, StringSearchType subvalueSearchType) {
				_subvalue = subvalue;
				_subvalueSearchType = subvalueSearchType;
			}

			public string Subvalue {
				get {
					return _subvalue;
				}
				set {
					this._subvalue = value;
					this.OnIndexChanged();
				}
			}


			/// <summary>
			/// As with sub-keys, only an Exact search writes the value onto new rows.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				ForeignKeyRow row = (ForeignKeyRow) baseRow;
				if (this._subvalueSearchType == StringSearchType.Exact) {
					row.Subvalue = this._subvalue;
				}
			}
			protected override Restriction InnerRestriction {
				get {
					Restriction restr = null;
					// Same patterns as for sub-keys; the default branch also covers Exact, and any
					// % or _ in the value matches only itself.
					switch (this._subvalueSearchType) {
						// The value gets the same wildcard placement as sub-keys and is then
						// passed as a parameter to Like.
						case StringSearchType.BeginsWith: restr = TableInfo.Subvalue.Like(S.Parameter(_subvalue + "%")); break;
						case StringSearchType.EndsWith: restr = TableInfo.Subvalue.Like(S.Parameter("%" + _subvalue)); break;
						case StringSearchType.Contains: restr = TableInfo.Subvalue.Like(S.Parameter("%" + _subvalue + "%")); break;
						default: restr = TableInfo.Subvalue.Equal(S.Parameter(_subvalue)); break;
					}
					return restr;
				}
			}
		}
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ForeignKeyRowsIdx {
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// The order-by starts empty from PrivateSelect. It can only be read, so callers add
			/// their sort terms to this same object.
			/// </summary>
			public CustomSearch() {
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Left empty because a free-form restriction has no single column value to copy onto
			/// new rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
			}
			protected override Restriction InnerRestriction {
				get {
					return _restriction;
				}
			}
			protected override OrderBy InnerOrderBy {
				get {
					return _orderBy;
				}
			}
			/// <summary>
			/// Setting this replaces anything built with RestrictionAnd or RestrictionOr. Setting
			/// null makes the next such call start fresh.
			/// </summary>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}
			public OrderBy OrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call only stores its argument, and later calls combine with what is
			/// already there. For example, RestrictionAnd(A), then RestrictionAnd(B), then
			/// RestrictionOr(C) gives A.And(B).Or(C).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide) {
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Works like RestrictionAnd, but combines with Or.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide) {
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}

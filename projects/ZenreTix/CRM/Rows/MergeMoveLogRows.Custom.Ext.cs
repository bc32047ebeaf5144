/*
 * A typed list of MergeMoveLogRow objects, together with the index classes used to load and fill
 * it. IdxTableNumber, IdxOperation and CustomSearch each supply a Restriction for loading rows,
 * and the GetFrom methods pass one of them to ToMergeMoveLogRowsAsync. The index given to the
 * constructor is kept as _idx; CreateChild then uses its UpdateRow to stamp the index value onto
 * each row made by AddNew. CreateNew and CreateChild build instances through ClassFactory rather
 * than with new.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;

namespace ZenreTix.CRM.Rows {
	/****** Don't even think of editing this file! All changes will be lost *******/

	[ExcludeFromCodeCoverage()]
	public class MergeMoveLogRows : TableRowsBase {
		/// <summary>
		/// The index is handed to the base class, which keeps it as _idx for CreateChild.
		/// </summary>
		internal MergeMoveLogRows( MergeMoveLogRow.MergeMoveLogRowIdxBase idx ) : base(idx) {}
		public void ForEach(System.Action<MergeMoveLogRow> whatToDo) {
			foreach(MergeMoveLogRow row in _innerList) {
				whatToDo.Invoke(row);
			}
		}
		/// <summary>
		/// Returns the first row in list order that matches, or null when none does.
		/// </summary>
		public MergeMoveLogRow Find(System.Predicate<MergeMoveLogRow> condition) {
			foreach(MergeMoveLogRow row in this._innerList) {
				if (condition.Invoke(row)) {
					return row;
				}
			}
			return null;
		}
		public MergeMoveLogRows FindAll(System.Predicate<MergeMoveLogRow> condition) {
			// The result comes from CreateNew, so it has no index; the same row objects are shared
			// with this list.
			MergeMoveLogRows res = CreateNew();
			foreach(MergeMoveLogRow row in this._innerList) {
				if (condition.Invoke(row)) {
					res.Add(row);
				}
			}
			return res;
		}
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		abstract public class MergeMoveLogRowsIdx : MergeMoveLogRow.MergeMoveLogRowIdxBase {
			protected MergeMoveLogRowsIdx(){}
		}
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public sealed class IdxTableNumber : MergeMoveLogRowsIdx {
			private short _tableNumber;

			/// <summary>
			/// The constructor sets the field directly, while the setter also calls OnIndexChanged.
			/// </summary>
			public IdxTableNumber(short tableNumber) {
				_tableNumber = tableNumber;
			}

			public short TableNumber {
				get { return _tableNumber; }
				set { 
					_tableNumber = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// A collection loaded with IdxTableNumber(5) gives each row from AddNew a TableNumber
			/// of 5, so new rows match the restriction that loaded the list.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((MergeMoveLogRow)baseRow).TableNumber = _tableNumber;
			}

			protected override Restriction InnerRestriction {
				get { return TableInfo.TableNumber.Equal(S.Parameter(_tableNumber, true)); }
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public sealed class IdxOperation : MergeMoveLogRowsIdx {
			private short _operation;

			public IdxOperation(short operation) {
				_operation = operation;
			}

			public short Operation {
				get { return _operation; }
				set { 
					_operation = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Rows created by AddNew receive this index's Operation value.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((MergeMoveLogRow)baseRow).Operation = _operation;
			}

			protected override Restriction InnerRestriction {
				get { return TableInfo.Operation.Equal(S.Parameter(_operation, true)); }
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public sealed class CustomSearch : MergeMoveLogRowsIdx {
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>The constructor for your search allocates an orderby criteria ready for use</summary>
			public CustomSearch() : base() {
				// The OrderBy exists from the start so callers can add sort terms through the
				// OrderBy property; the restriction starts out null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, so rows from AddNew on a custom search keep their default field
			/// values.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get { return _restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
				get { return _orderBy; }
			}
			/// <summary>Take control of the restriction for your search</summary>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>The orderby instance used when getting rows from the database</summary>
			public OrderBy OrderBy {
				get { return _orderBy; }
			}

			/// <summary>Adds, using AND, the given restriction to the restriction already in use</summary>
			public void RestrictionAnd(Restriction rightHandSide) {
				// The first call simply adopts the argument: RestrictionAnd(a) followed by
				// RestrictionOr(b) gives a.Or(b).
				if (_restriction == null) {
					_restriction = rightHandSide; return;
				}
				_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>Adds, using OR, the given restriction to the restriction already in use</summary>
			public void RestrictionOr(Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide; return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}

		
		public static MergeMoveLogRows CreateNew()
		{
			// The cast throws InvalidCastException if the factory returns anything other than a
			// MergeMoveLogRows.
			return (MergeMoveLogRows) ZenreTix.Factory.ClassFactory.Create(typeof(MergeMoveLogRows));
		}

		public static async Task<MergeMoveLogRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToMergeMoveLogRowsAsync(cancellationToken);
		}
		public static async Task<MergeMoveLogRows> GetFromIdxTableNumberAsync(short tableNumber, CancellationToken cancellationToken = default)
		{
			return await (new IdxTableNumber(tableNumber)).ToMergeMoveLogRowsAsync(cancellationToken);
		}
		public static async Task<MergeMoveLogRows> GetFromIdxOperationAsync(short operation, CancellationToken cancellationToken = default)
		{
			return await (new IdxOperation(operation)).ToMergeMoveLogRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Reads until the reader is exhausted and builds each row from its current position; the
		/// returned list has no index.
		/// </summary>
		public static async Task<MergeMoveLogRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, MergeMoveLogTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			while(await reader.ReadAsync(cancellationToken)) {
				result.Add(MergeMoveLogRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		public MergeMoveLogRow this[int index] {
			get {
				return (MergeMoveLogRow) _innerList[index];
			}
		}
		/// <summary>
		/// Hides the base Add so that only MergeMoveLogRow objects can be added through this type.
		/// </summary>
		public new int Add(MergeMoveLogRow row) {
			return base.Add(row);
		}
		/// <summary>
		/// Returns this collection, so calls can be chained.
		/// </summary>
		public MergeMoveLogRows AddRange(IEnumerable<MergeMoveLogRow> rows) {
			foreach(MergeMoveLogRow row in rows) {
				base.Add(row);
			}
			return this;
		}
		public MergeMoveLogRow AddNew() {
			var result = (MergeMoveLogRow) CreateChild();
			base.Add(result);
			return result;
		}
		public void Remove(MergeMoveLogRow row) {
			base.Remove(row);
		}

		/// <summary>
		/// When an index is set, the new row's sentries are removed before UpdateRow writes the
		/// index value and are added back afterwards, so the write happens while the row holds none
		/// of them.
		/// </summary>
		protected override TableRowBase CreateChild() {
			var tmp = (MergeMoveLogRow) ZenreTix.Factory.ClassFactory.Create(typeof(MergeMoveLogRow));
			if (_idx != null) {
				var secColl = this.RemoveSentriesFrom(tmp);
				_idx.UpdateRow(tmp);
				tmp.Sentries.Add(secColl);
			}
			return tmp;
		}
		public MergeMoveLogRow[] ToArray() {
			return (MergeMoveLogRow[]) _innerList.ToArray(typeof(MergeMoveLogRow));
		}

		/// <summary>
		/// With 7 rows the result is "7 :", then the first five rows on separate lines, then a line
		/// with "...".
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendFormat("{0} :", this.Count);
			for(int i = 0; i < System.Math.Min(5, this.Count) ; ++i) {
				builder.AppendFormat("{0}{1}", System.Environment.NewLine, ((MergeMoveLogRow) this[i]).ToString());
			}
			if (this.Count > 5) {
				builder.AppendFormat("{0}...", System.Environment.NewLine);
			}
			return builder.ToString();
		}
	}
}

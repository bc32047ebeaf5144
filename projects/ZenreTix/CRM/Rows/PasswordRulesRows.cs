/*
 * Holds PasswordRulesRow objects in the base class's inner list and adds typed access, search,
 * filtering and bulk loading over it. New collections come from ClassFactory, and new rows come
 * from CreateChild, which lets the attached index fill each new row. CustomSearch is an index that
 * carries a restriction and an order-by, which successive RestrictionAnd and RestrictionOr calls
 * build up. GetFromCustomSearchAsync turns such a search into a loaded collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows {
	using Factory;
	using Parameters;
	using Data;

    [ExcludeFromCodeCoverage]
	public class PasswordRulesRows : TableRowsBase {
		internal PasswordRulesRows(PasswordRulesRow.PasswordRulesRowIdxBase idx) : base(idx) {
		}


		public void ForEach(Action<PasswordRulesRow> whatToDo) {
			foreach (PasswordRulesRow row in _innerList) {
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first row in list order that matches, or null when no row matches or the
		/// list is empty.
		/// </summary>
		public PasswordRulesRow Find(Predicate<PasswordRulesRow> condition) {
			foreach (PasswordRulesRow row in _innerList) {
				if (condition(row))
					return row;
			}
			return null;
		}

		/// <summary>
		/// The result is a new collection built by CreateNew, and it is empty rather than null when
		/// nothing matches.
		/// </summary>
		public PasswordRulesRows FindAll(Predicate<PasswordRulesRow> condition) {
			PasswordRulesRows result = CreateNew();
			foreach (PasswordRulesRow row in _innerList) {
				if (condition(row))
					result.Add(row);
			}
			return result;
		}

		public static PasswordRulesRows CreateNew() {
			return (PasswordRulesRows)ClassFactory.Create(typeof(PasswordRulesRows));
		}

		public static async Task<PasswordRulesRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
			return await query.ToPasswordRulesRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		public static async Task<PasswordRulesRows> GetFromReaderAsync(SoDataReader reader, PasswordRulesTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken)) {
			PasswordRulesRows result = CreateNew();
			// Reads until the reader is exhausted and turns each record into a row using the given
			// table info, so a reader with no rows yields an empty collection.
			while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
				result.Add(PasswordRulesRow.GetFromReader(reader, tableInfo));
			return result;
		}


		public PasswordRulesRow this[int index]  {
			get { return (PasswordRulesRow)_innerList[index]; }
		}

		public int Add(PasswordRulesRow row) {
			return base.Add(row);
		}

		public PasswordRulesRows AddRange(IEnumerable<PasswordRulesRow> rows) {
			foreach (var row in rows)
				Add(row);
			return this;
		}

		/// <summary>
		/// Goes through CreateChild instead of constructing the row directly, so an attached index
		/// can update the new row before it is added.
		/// </summary>
		public PasswordRulesRow AddNew() {
			PasswordRulesRow result = (PasswordRulesRow)CreateChild();
			Add(result);
			return result;
		}


		public void Remove(PasswordRulesRow row) { base.Remove(row); }

		protected override TableRowBase CreateChild() {
			PasswordRulesRow newRow = (PasswordRulesRow)ClassFactory.Create(typeof(PasswordRulesRow));
			// Without an index, the row is returned exactly as the factory made it. With an index,
			// its sentries are taken off while the index updates the row and are put back
			// afterward.
			if (_idx != null) {
				var sentries = RemoveSentriesFrom(newRow);
				_idx.UpdateRow(newRow);
				newRow.Sentries.Add(sentries);
			}
			return newRow;
		}

		public PasswordRulesRow[] ToArray() { return (PasswordRulesRow[])_innerList.ToArray(typeof(PasswordRulesRow)); }

		public override string ToString() {
			StringBuilder result = new StringBuilder();
			// Shows the count and at most five rows: seven rows give the header "7 :", then five
			// row lines, then a final "..." line.
			result.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++) {
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
				result.AppendFormat("{0}...", Environment.NewLine);
			return result.ToString();
		}

		#region IDXBase
		/// <summary> Abstract base class to be used as index in the selection</summary>
        [ExcludeFromCodeCoverage]
		public abstract class PasswordRulesRowsIdx : PasswordRulesRow.PasswordRulesRowIdxBase {
			protected PasswordRulesRowsIdx() : base() {
			}
		}
		#endregion

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PasswordRulesRowsIdx {
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;
			public CustomSearch() {
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Rows created under a custom search get no values from the index.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
				// no update necessary
			}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }
			/// <summary> Allows direct access to set the Restriction for this search criteria</summary>
			public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary> Read-Only property</summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// The first call with no restriction just stores the argument, and later calls combine
			/// left to right. For example, RestrictionAnd(a), then RestrictionOr(b), then
			/// RestrictionAnd(c) gives (a Or b) And c.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}

using System.Collections;
using System.Text;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows
{
	/// <remarks>
	/// To create a new instance of this class in your plugin, please use this code:
	/// <code>
	/// using (var proxy = GetServiceProxy&lt;IAppSession&gt;())
	/// {
	///   var createObject = proxy.Service.CreateObject&lt;ReasonStalledRows&gt;();
	/// }
	/// </code>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ReasonStalledRows : TableRowsBase
	{
		/// <summary>
		/// The index passed here shapes each row made by CreateChild.
		/// </summary>
		internal ReasonStalledRows(ReasonStalledRow.ReasonStalledRowIdxBase idx) : base(idx) { }
		public void ForEach(System.Action<ReasonStalledRow> whatToDo)
		{
			foreach (ReasonStalledRow row in _innerList) whatToDo(row);
		}
		/// <summary>
		/// Returns the first match in list order, or null when none matches or the list is empty.
		/// </summary>
		public ReasonStalledRow Find(System.Predicate<ReasonStalledRow> condition)
		{
			foreach (ReasonStalledRow row in _innerList) if (condition(row)) return row;
			return null;
		}
		/// <summary>
		/// The result is a new list built through the factory; the rows themselves are shared, not
		/// copied.
		/// </summary>
		public ReasonStalledRows FindAll(System.Predicate<ReasonStalledRow> condition)
		{
			ReasonStalledRows rows = CreateNew();
			foreach (ReasonStalledRow row in _innerList)
				if (condition(row)) rows.Add(row);
			return rows;
		}
		///<summary>Creates a new list of records. </summary>
		public static ReasonStalledRows CreateNew()
		{
			// Built through the class factory rather than the internal constructor, so a
			// registered subclass can be returned.
			return (ReasonStalledRows)ZenreTix.Factory.ClassFactory.Create(typeof(ReasonStalledRows));
		}
		public static async System.Threading.Tasks.Task<ReasonStalledRows> GetFromCustomSearchAsync (CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToReasonStalledRowsAsync(cancellationToken);
		}
		///<summary>Loads a records from a reader. The reader is not closed afterwards. </summary>
		public static async System.Threading.Tasks.Task<ReasonStalledRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ReasonStalledTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Reading starts at the reader's current position and consumes it to the end.
			ZenreTix.CRM.Rows.ReasonStalledRows retVal = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				retVal.Add(ZenreTix.CRM.Rows.ReasonStalledRow.GetFromReader(reader, tableInfo));
			}
			return retVal;
		}
		/// <summary>
		/// Casts the stored item, so a non-ReasonStalledRow in the inner list fails here.
		/// </summary>
		public ReasonStalledRow this[int index] { get { return (ReasonStalledRow)_innerList[index]; } }
		public int Add(ReasonStalledRow row)
		{
			return base.Add(row);
		}
		public ReasonStalledRows AddRange(System.Collections.Generic.IEnumerable<ReasonStalledRow> rows)
		{
			// Rows are added one by one, so an exception partway leaves the earlier rows in the
			// list.
			foreach (ReasonStalledRow row in rows) base.Add(row);
			// returns itself to allow for method chaining
			return this;
		}
		public ReasonStalledRow AddNew()
		{
			ReasonStalledRow row = (ReasonStalledRow)CreateChild();
			base.Add(row);
			return row;
		}
		public void Remove(ReasonStalledRow row)
		{
			base.Remove(row);
		}
		/// <summary>
		/// Sentries are taken off before the index updates the row and put back afterwards, so the
		/// index's changes go in without them.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			ReasonStalledRow row = (ReasonStalledRow)ZenreTix.Factory.ClassFactory.Create(typeof(ReasonStalledRow));
			if (_idx != null) {
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);	
			}
			return row;
		}
		public ReasonStalledRow[] ToArray()
		{
			return (ReasonStalledRow[])_innerList.ToArray(typeof(ReasonStalledRow));
		}
		public override string ToString()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.AppendFormat("{0} :", Count);
			// Prints at most five rows after the count, then an ellipsis when there are more.
			for (int i=0; i<System.Math.Min(5, Count); i++)
				retVal.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			if (Count>5) retVal.AppendFormat("{0}...", System.Environment.NewLine);
			return retVal.ToString();
		}
		[ExcludeFromCodeCoverage]
		public abstract class ReasonStalledRowsIdx : ReasonStalledRow.ReasonStalledRowIdxBase { protected ReasonStalledRowsIdx() { } }

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ReasonStalledRows.ReasonStalledRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;
			/// <summary>
			/// Order-by starts empty but present; the restriction starts null, meaning no filter.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Left empty so rows made for a custom search are not given extra values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
			/// <summary>Gets or sets the restriction for the search.</summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

            /// <summary>Use this method to alter the restriction you have put on the search. If no restriction exists,
            /// the method will create one. The combination operator implies that the new
            /// rightHandSide gets combined with the existing one using a logical AND operator</summary>
            public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just takes the given restriction; later ones wrap the existing
				// one, so call order sets nesting.
				if (_restriction == null) _restriction = rightHandSide; else _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>Use this method to alter the restriction you have put on the search. If no restriction exists,
			/// the method will create one. The combination operator implies that the new
			/// rightHandSide gets combined with the existing one using a logical OR operator</summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixed with RestrictionAnd, each call wraps everything so far, e.g. A, then And
				// B, then Or C gives (A and B) or C.
				if (_restriction == null) _restriction = rightHandSide; else _restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}

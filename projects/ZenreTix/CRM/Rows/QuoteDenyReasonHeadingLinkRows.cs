using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	#region QuoteDenyReasonHeadingLinkRows
	/// <summary>
	/// This is a typed collection of heading link rows. When it is built with an index, rows
	/// created through AddNew get the index's key value.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1062:Validate arguments of public methods")]
	public class QuoteDenyReasonHeadingLinkRows: TableRowsBase
	{
		internal QuoteDenyReasonHeadingLinkRows(QuoteDenyReasonHeadingLinkRow.QuoteDenyReasonHeadingLinkRowIdxBase idx) 
			: base(idx)
		{ }

		#region Methods on strongly typed collections

		/// <summary>
		/// Iterating over the collection is common, so ForEach() allows you to 
		/// apply the same action to each item in the collection. 
		/// 
		/// For instance, the following inserts all rows within a transaction:
		/// 
		/// ZenreTix.Data.TransactionHandler.ExecuteInTransaction(
		///    delegate 
		///    {
		///      DateTime endOfQuarter = DateTime.Now;
		///      rows.ForEach(delegate(CRM.Rows.QuoteDenyReasonHeadingLinkRow row) { row.Insert(); });
		///    }
		/// );
		/// </summary>
		public void ForEach(Action<QuoteDenyReasonHeadingLinkRow> whatToDo)
		{
			// The action runs on each row in list order; it must not add or remove rows, since
			// that changes the list being enumerated.
			foreach (QuoteDenyReasonHeadingLinkRow row in this._innerList)
				whatToDo(row);
		}

		/// <summary>
		///   <para>Returns first item in collection that matches condition, or null if no condition in the collection matches.</para>
		///   <para>Quick sample, finds first row where Description contains "man":</para>
		///   <para>QuoteDenyReasonHeadingLinkRow row = rows.Find(delegate(CRM.Rows.QuoteDenyReasonHeadingLinkRow match) { return match.Description.Contains("man"); });</para></summary>
		public QuoteDenyReasonHeadingLinkRow Find(Predicate<QuoteDenyReasonHeadingLinkRow> condition)
		{
			// The first row that matches is returned, so the order in which rows were added
			// decides which of several matches wins.
			foreach (QuoteDenyReasonHeadingLinkRow row in this._innerList)
				if (condition(row))
					return row;

			// If the collection is empty or nothing matches, the result is null, so callers must
			// check for it.
			return null;
		}

		/// <summary>
		///   <para>Returns a new collection of rows that matches the supplied condition. If no match an empty collection is returned.</para>
		///   <para>Quick sample, finds all rows where Description contains "man":</para>
		///   <para>QuoteDenyReasonHeadingLinkRows rows = rows.FindAll(delegate(CRM.Rows.QuoteDenyReasonHeadingLinkRow match) { return match.Description.Contains("man"); });</para></summary>
		public QuoteDenyReasonHeadingLinkRows FindAll(Predicate<QuoteDenyReasonHeadingLinkRow> condition)
		{
			// The new collection is made without an index, so rows that AddNew later creates in it
			// get no key values. The matching rows are the same objects as in this collection, not
			// copies.
			QuoteDenyReasonHeadingLinkRows newRows = CreateNew();

			foreach (QuoteDenyReasonHeadingLinkRow row in this._innerList)
				if (condition(row))
					newRows.Add(row);

			return newRows;
		}

		#endregion

		/// <summary>Create a new (empty) collection.</summary>
		public static QuoteDenyReasonHeadingLinkRows CreateNew()
		{
			// The row collection comes from ClassFactory rather than a constructor, so a
			// registered subtype can take its place; the cast fails if the registered type does
			// not derive from this class.
			return (QuoteDenyReasonHeadingLinkRows)ClassFactory.Create(typeof(QuoteDenyReasonHeadingLinkRows));
		}

		/// <summary>
		///   <para>For instance, GetRows.FromCompanies(query) returning CompanyRows. <see cref="ProjectRows.CustomSearch"/> for details on usage</para>
		///   <para>Example: Knowledge.Base rows = GetRows.FromCustomSearchAsync(query).RightRows;</para>
		/// </summary>
		public static async Task<QuoteDenyReasonHeadingLinkRows> GetFromCustomSearchAsync(QuoteDenyReasonHeadingLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToQuoteDenyReasonHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>Get entries from index 'Quotedenyreason Id'.</summary>
		public static async Task<QuoteDenyReasonHeadingLinkRows> GetFromIdxQuotedenyreasonIdAsync(int quotedenyreasonId, System.Threading.CancellationToken cancellationToken = default)
		{
			// The index constructor only stores the key; the database is read when
			// ToQuoteDenyReasonHeadingLinkRowsAsync runs.
			return await new QuoteDenyReasonHeadingLinkRows.IdxQuotedenyreasonId(quotedenyreasonId).ToQuoteDenyReasonHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>Get entries from index 'Heading'.</summary>
		public static async Task<QuoteDenyReasonHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new QuoteDenyReasonHeadingLinkRows.IdxHeadingId(headingId).ToQuoteDenyReasonHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>Get rows from reader</summary>
		public static async Task<QuoteDenyReasonHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, 
		                                                                            QuoteDenyReasonHeadingLinkTableInfo tableInfo, 
		                                                                            System.Threading.CancellationToken cancellationToken = default)
		{
			QuoteDenyReasonHeadingLinkRows result = QuoteDenyReasonHeadingLinkRows.CreateNew();

			// Reading starts from the reader's current position, and the reader is left open and
			// exhausted afterwards; disposing of it is the caller's job.
			while(await reader.ReadAsync(cancellationToken))
				result.Add(QuoteDenyReasonHeadingLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}

	#region QuoteDenyReasonHeadingLinkRow.Rows.cs
		/// <summary>Get row at the given position in the collection.</summary>
		public QuoteDenyReasonHeadingLinkRow this[int index]
		{
			get { return (QuoteDenyReasonHeadingLinkRow)this._innerList[index]; }
		}

		/// <summary>Add a row to the collection.</summary>
		public int Add(QuoteDenyReasonHeadingLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>Add several rows to the collection.</summary>
		public QuoteDenyReasonHeadingLinkRows AddRange(IEnumerable<QuoteDenyReasonHeadingLinkRow> rows)
		{
			foreach (QuoteDenyReasonHeadingLinkRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>Create a new row and add it to the collection.</summary>
		public QuoteDenyReasonHeadingLinkRow AddNew()
		{
			// CreateChild applies the index key before the row is added, so the new row already
			// belongs to the indexed set.
			QuoteDenyReasonHeadingLinkRow row = (QuoteDenyReasonHeadingLinkRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>Remove a row from the collection.</summary>
		public void Remove(QuoteDenyReasonHeadingLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>Create a new row, updated from the index if there is one.</summary>
		protected override TableRowBase CreateChild()
		{
			QuoteDenyReasonHeadingLinkRow row = (QuoteDenyReasonHeadingLinkRow)ClassFactory.Create(typeof(QuoteDenyReasonHeadingLinkRow));

			if (this._idx != null)
			{
				// The sentries are removed while the index writes its key and are put back
				// afterwards, so assigning the key does not pass through the row's sentries.
				SentryCollection sentries = RemoveSentriesFrom(row);
				this._idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}

			return row;
		}

		/// <summary>Copy the rows to an array.</summary>
		public QuoteDenyReasonHeadingLinkRow[] ToArray()
		{
			return (QuoteDenyReasonHeadingLinkRow[])this._innerList.ToArray(typeof(QuoteDenyReasonHeadingLinkRow));
		}

		/// <summary>Row count followed by the first five rows.</summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);

			// At most five rows are listed; "..." marks that there are more, for example 12 rows
			// give the count and five lines.
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		#region IndexBase subclasses (used to locate rows through indexes)
		/// <summary>Placeholders for index objects.</summary>
		[ExcludeFromCodeCoverage]
		public abstract class QuoteDenyReasonHeadingLinkRowsIdx: QuoteDenyReasonHeadingLinkRow.QuoteDenyReasonHeadingLinkRowIdxBase
		{
			/// <summary>Protected constructor - use subclasses in calling code!</summary>
			protected QuoteDenyReasonHeadingLinkRowsIdx(){}
		}

		/// <summary>Use index Quotedenyreason Id to locate rows.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxQuotedenyreasonId: QuoteDenyReasonHeadingLinkRows.QuoteDenyReasonHeadingLinkRowsIdx
		{
			private int _quotedenyreasonId;

			/// <summary>Locate rows using the index.</summary>
			public IdxQuotedenyreasonId(int quotedenyreasonId) 
			{
				this._quotedenyreasonId = quotedenyreasonId;
			} 

			/// <summary>Control the index. Raises event IndexChanged which can be handled by code that uses rows returned.</summary>
			public int QuotedenyreasonId
			{	get { return _quotedenyreasonId; }
				set { _quotedenyreasonId = value;
				// Changing the key raises IndexChanged; rows that were already loaded are not
				// changed.
				OnIndexChanged(); }
			}

			/// <summary>Method required for abstract base row type.</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((QuoteDenyReasonHeadingLinkRow) baseRow).QuotedenyreasonId = this._quotedenyreasonId;
			}

			/// <summary>Define restriction that will find rows for index.</summary>
			protected override Restriction InnerRestriction
			{ get { return TableInfo.QuotedenyreasonId.Equal(S.Parameter(_quotedenyreasonId)); } }
		}

		/// <summary>Use index Heading  to locate rows.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId: QuoteDenyReasonHeadingLinkRows.QuoteDenyReasonHeadingLinkRowsIdx
		{
			private int _headingId;

			/// <summary>Locate rows using the index.</summary>
			public IdxHeadingId(int headingId) 
			{
				this._headingId = headingId;
			} 

			/// <summary>Control the index. Raises event IndexChanged which can be handled by code that uses rows returned.</summary>
			public int HeadingId
			{	get { return _headingId; }
				set { _headingId = value;
				// As with the reason index, setting the heading key only raises the event.
				OnIndexChanged(); }
			}

			/// <summary>Method required for abstract base row type.</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((QuoteDenyReasonHeadingLinkRow) baseRow).HeadingId = this._headingId;
			}

			/// <summary>Define restriction that will find rows for index.</summary>
			protected override Restriction InnerRestriction
			{ get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); } }
		}

		#endregion

		/// <summary>Used for custom searches against the Rows collection and its corresponding idx objects. This class is not designed to be instantiated outside of classes producing a rows collection (AccessorBase.ToXRows(query)) or UserDef.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch: QuoteDenyReasonHeadingLinkRows.QuoteDenyReasonHeadingLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>Create new instance of class.</summary>
			public CustomSearch() {_orderBy = PrivateSelect.CreateOrderBy();}
		
			/// <summary>Required by framework.</summary>
			public override void UpdateRow(TableRowBase row) {}
		
			/// <summary>Translate restrictions in svc search expressions into database restrictions.</summary>
			protected override Restriction InnerRestriction { get {return _restriction;} }

			/// <summary>Order rows that are found..</summary>
			protected override OrderBy InnerOrderBy {get {return this._orderBy;} }

			/// <summary>Access to restriction.</summary>
			public Restriction Restriction { get {return _restriction;} set {_restriction = value; } }
			/// <summary>Access to list of columns to order by. Call Add with appropriate columns or expressions.</summary>
			public OrderBy OrderBy { get {return _orderBy;} }

			/// <summary>Add right hand side to restriction already defined.</summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition added becomes the whole restriction; each later one is
				// joined to the full expression built so far, so a mix of And and Or calls groups
				// from the left. For example And(a), Or(b), And(c) gives ((a or b) and c).
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}

			/// <summary>Add right hand side to restriction already defined.</summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// A null restriction has no condition yet, so the first Or call simply takes the
				// right-hand side as the restriction.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.Or(rightHandSide);
			}
		}
	#endregion QuoteDenyReasonHeadingLinkRow.Rows.cs
	}
	#endregion QuoteDenyReasonHeadingLinkRows
}

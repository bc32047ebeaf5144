using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Strongly typed collection of RejectReasonHeadingLinkRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RejectReasonHeadingLinkRows : TableRowsBase
	{

		#region constructors etc.

		/// <summary>
		/// The index decides both the select used to fill the collection and the key values stamped
		/// on rows created through AddNew.
		/// </summary>
		internal RejectReasonHeadingLinkRows(RejectReasonHeadingLinkRow.RejectReasonHeadingLinkRowIdxBase idx)
			: base(idx)
		{
		}

		#endregion

		#region Searching and collection selection functions

		//
		// These methods operate on the this collection object.
		//

		/// <summary>
		/// Executes the specific delegate on all members of the collection.
		/// </summary>
		/// <param name="whatToDo">The delegate to execute</param>
		public void ForEach(Action<RejectReasonHeadingLinkRow> whatToDo)
		{
			// The delegate runs on the live list. Adding or removing rows from inside it changes
			// the list being walked.
			foreach (RejectReasonHeadingLinkRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Executes the Predicate on the all members of the collection and returns the
		/// first one that met the condition.
		/// </summary>
		/// <param name="condition">The Predicate delegate that returns boolean</param>
		/// <returns>A RejectReasonHeadingLinkRow row or null</returns>
		public RejectReasonHeadingLinkRow Find(Predicate<RejectReasonHeadingLinkRow> condition)
		{
			// Linear scan in list order, so the first match by position wins.
			foreach (RejectReasonHeadingLinkRow row in _innerList)
				if (condition(row))
					return row;
			// Reached on an empty collection as well as when no row matches.
			return null;
		}

		/// <summary>
		/// Executes the Predicate on the all members of the collection and returns a
		/// new collection of the rows that met the condition.
		/// </summary>
		/// <param name="condition">The Predicate delegate that returns boolean</param>
		/// <returns>A RejectReasonHeadingLinkRows collection of the rows that passed</returns>
		public RejectReasonHeadingLinkRows FindAll(Predicate<RejectReasonHeadingLinkRow> condition)
		{
			// The result is built through CreateNew, not from this collection's index. The rows
			// found are the same objects, not copies, so a change made through either collection
			// shows in both.
			RejectReasonHeadingLinkRows foundRows = CreateNew();

			foreach (RejectReasonHeadingLinkRow row in _innerList)
				if (condition(row))
					foundRows.Add(row);

			return foundRows;
		}

		#endregion


		#region Populating, updating and posting functions

		/// <summary>
		/// Create a new RejectReasonHeadingLinkRows object.
		/// </summary>
		/// <returns>A new RejectReasonHeadingLinkRows object with the correct type.</returns>
		public static RejectReasonHeadingLinkRows CreateNew()
		{
			// Goes through ClassFactory rather than new, so a registered subtype can be returned.
			// The cast throws if the factory yields an unrelated type.
			return (RejectReasonHeadingLinkRows)ClassFactory.Create(typeof(RejectReasonHeadingLinkRows));
		}

		#region selects

		/// <summary>
		/// Get all rejectreasonheadinglink matching the search
		/// </summary>
		/// <param name="query">The query</param>
		/// <returns>A new RejectReasonHeadingLinkRows object with all relevant rows.</returns>
		public static async Task<RejectReasonHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// With no restriction set on the query, the restriction passed on is null.
			return await query.ToRejectReasonHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get all rejectreasonheadinglink matching the search
		/// </summary>
		/// <param name="rejectreasonId">The rejectreasonId to match</param>
		/// <returns>A new RejectReasonHeadingLinkRows object with all relevant rows.</returns>
		public static async Task<RejectReasonHeadingLinkRows> GetFromIdxRejectreasonIdAsync(int rejectreasonId, CancellationToken cancellationToken = default)
		{
			// The index both filters the select on rejectreasonId and presets that id on new rows.
			return await new IdxRejectreasonId(rejectreasonId).ToRejectReasonHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get all rejectreasonheadinglink matching the search
		/// </summary>
		/// <param name="headingId">The headingId to match</param>
		/// <returns>A new RejectReasonHeadingLinkRows object with all relevant rows.</returns>
		public static async Task<RejectReasonHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
		{
			return await new IdxHeadingId(headingId).ToRejectReasonHeadingLinkRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Read all rejectreasonheadinglink rows from the provided datareader.
		/// </summary>
		/// <param name="reader">The reader to read from.</param>
		/// <param name="tableInfo">The table info to use for parsing the content.</param>
		/// <returns>A new RejectReasonHeadingLinkRows object with all relevant rows.</returns>
		public static async Task<RejectReasonHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, RejectReasonHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			// Reads from the reader's current position to its end. Rows already consumed are not
			// seen, and the reader is left exhausted.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(RejectReasonHeadingLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}
		#endregion
		#endregion

		#region Normal IList pass throughs etc...

		/// <summary>
		/// Represents the row at specified index
		/// </summary>
		public RejectReasonHeadingLinkRow this[int index] { get { return (RejectReasonHeadingLinkRow)_innerList[index]; } }

		/// <summary>
		/// Adds a row to the collection and returns the index of the row added
		/// </summary>
		/// <param name="row">The RejectReasonHeadingLinkRow to add</param>
		/// <returns>The index of the row added</returns>
		public int Add(RejectReasonHeadingLinkRow row)
		{
			// Shadows the untyped Add so that only RejectReasonHeadingLinkRow can be added through
			// this type.
			return base.Add(row);
		}

		/// <summary>
		/// Adds rows to the collection
		/// </summary>
		/// <param name="rows">The RejectReasonHeadingLinkRow to add</param>
		public RejectReasonHeadingLinkRows AddRange(IEnumerable<RejectReasonHeadingLinkRow> rows)
		{
			// Each row is passed straight to base.Add. The collection is returned so calls can be
			// chained. A null sequence throws.
			foreach (var row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// Populates a new child row in the collection and returns a reference to the new row.
		/// </summary>
		/// <returns>A new RejectReasonHeadingLinkRow object.</returns>
		public RejectReasonHeadingLinkRow AddNew()
		{
			// CreateChild applies the index values first, so the row is added already carrying the
			// collection's key.
			RejectReasonHeadingLinkRow row = (RejectReasonHeadingLinkRow)this.CreateChild();
			this.Add(row);
			return row;
		}

		/// <summary>
		/// Removes the object if it is a member of the list.
		/// </summary>
		/// <param name="row">The RejectReasonHeadingLinkRow object to remove</param>
		public void Remove(RejectReasonHeadingLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create a new RejectReasonHeadingLinkRow and append it to the end of the collection.
		/// This is called by internal mechanisms. It should NEVER be called from userspace-code!
		/// </summary>
		/// <returns>A reference to the new RejectReasonHeadingLinkRow object.</returns>
		protected override TableRowBase CreateChild()
		{
			RejectReasonHeadingLinkRow child = (RejectReasonHeadingLinkRow)ClassFactory.Create(typeof(RejectReasonHeadingLinkRow));
			// Order matters. The sentries are taken off before the index writes its key values and
			// put back afterwards, so setting those values does not go through them. Without an
			// index, the child stays as the factory made it.
			if (this._idx != null)
			{
				// find and remove the sentries for alle indexes to which this row belong
				SentryCollection sentries = RemoveSentriesFrom(child);

				// let the leaf-index set it's foreign keys et al
				_idx.UpdateRow(child);

				// re-insert the sentries as thes row is now updated
				child.Sentries.Add(sentries);
			}
			return child;
		}

		#endregion


		/// <summary>
		/// Convert all members of the collection to an array.
		/// </summary>
		/// <returns>An array of RejectReasonHeadingLinkRow.</returns>
		public RejectReasonHeadingLinkRow[] ToArray()
		{
			return (RejectReasonHeadingLinkRow[])_innerList.ToArray(typeof(RejectReasonHeadingLinkRow));
		}
        
        /// <summary>
		/// String representation of the collection. Useful for debugging.
		/// </summary>
		/// <returns>A string of the number of items in the collection and the first up to five in the collection.</returns>
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", this.Count);
            // At most five rows are listed. Example: with 7 rows the output is "7 :", then five
            // row lines, then "...".
            for (int i = 0; i < Math.Min(5, this.Count); i++) sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (this.Count > 5) sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
		}
        
		#region Index classes

		/// <summary>
		/// This is the class that dispatches the queries based on indexes used.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class RejectReasonHeadingLinkRowsIdx : RejectReasonHeadingLinkRow.RejectReasonHeadingLinkRowIdxBase
		{
		}


		/// <summary>
		/// Rows in this collection are based on IdxRejectreasonId. Use it to set
		/// rejectreasonId for every new member that are added to the collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRejectreasonId : RejectReasonHeadingLinkRows.RejectReasonHeadingLinkRowsIdx
		{
			#region helper variables and methods

			/// <summary>
			/// A plain field; changing it through the property also raises OnIndexChanged.
			/// </summary>
			private int _rejectreasonId;
	
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="rejectreasonId">The rejectreasonId that new rows get by default, when added to the collection.</param>
			public IdxRejectreasonId(int rejectreasonId)
			{
				this._rejectreasonId = rejectreasonId;
			}

			#endregion

			#region properties

			/// <summary>
			/// The rejectreasonId this index helper uses. Set it to
			/// change the rejectreasonId property on new rows added
			/// to this collection.
			/// </summary>
			public int RejectreasonId { get { return _rejectreasonId; } set { _rejectreasonId = value; this.OnIndexChanged(); } }

			#endregion

			#region overridden functions

			/// <summary>
			/// Set the index member(s) for the row provided.
			/// </summary>
			/// <param name="baseRow">The row to operate on</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((RejectReasonHeadingLinkRow)baseRow).RejectreasonId = this._rejectreasonId;
			}

			/// <summary>
			/// Used to get the restriction for the select
			/// </summary>
			/// <value>A restriction</value>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The value is passed as a parameter, not spliced into the SQL text. It is
					// read when the restriction is requested, so a later change to RejectreasonId
					// takes effect.
					return TableInfo.RejectreasonId.Equal(S.Parameter(_rejectreasonId));
				}
			}

			#endregion
		}


		/// <summary>
		/// Rows in this collection are based on IdxHeadingId. Use it to set
		/// headingId for every new member that are added to the collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId : RejectReasonHeadingLinkRows.RejectReasonHeadingLinkRowsIdx
		{
			#region helper variables and methods

			/// <summary>
			/// A plain field; changing it through the property also raises OnIndexChanged.
			/// </summary>
			private int _headingId;
	
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="headingId">The headingId that new rows get by default, when added to the collection.</param>
			public IdxHeadingId(int headingId)
			{
				this._headingId = headingId;
			}

			#endregion

			#region properties

			/// <summary>
			/// The headingId this index helper uses. Set it to
			/// change the headingId property on new rows added
			/// to this collection.
			/// </summary>
			public int HeadingId { get { return _headingId; } set { _headingId = value; this.OnIndexChanged(); } }

			#endregion

			#region overridden functions

			/// <summary>
			/// Set the index member(s) for the row provided.
			/// </summary>
			/// <param name="baseRow">The row to operate on</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((RejectReasonHeadingLinkRow)baseRow).HeadingId = this._headingId;
			}

			/// <summary>
			/// Used to get the restriction for the select
			/// </summary>
			/// <value>A restriction</value>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The value is passed as a parameter and read each time the restriction is
					// requested.
					return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
				}
			}

			#endregion
		}


		/// <summary>
		/// Use this to index the collection selection by a custom formula.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : RejectReasonHeadingLinkRows.RejectReasonHeadingLinkRowsIdx
		{
			/// <summary>
			/// Starts as null. Unlike the Idx classes, setting Restriction does not call
			/// OnIndexChanged.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Only a getter is exposed for OrderBy, so callers add terms to this instance
				// instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// No default index values. Compulsory function, so implemented empty here.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }

			/// <summary>
			/// The restriction
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }

			/// <summary>
			/// The OrderBy clause
			/// </summary>
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Set the restriction for this select
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// The order by clause
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Adds a new restriction with AND to the old one. If the restriction property is null, set the property to this restriction then.
			/// </summary>
			/// <param name="rightHandSide">THe restriction to 'and' with</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the given restriction. Later calls wrap the
				// accumulated one as the left operand. Example: RestrictionAnd(A),
				// RestrictionAnd(B), RestrictionOr(C) gives (A AND B) OR C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds a new restriction with OR to the old one. If the restriction property is null, set the property to this restriction then.
			/// </summary>
			/// <param name="rightHandSide">The restriction to 'or' with</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same accumulation as RestrictionAnd, so grouping follows call order, not
				// operator precedence.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
		
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of <see cref="AreaUserAssignmentRow">AreaUserAssignmentRows</see>, with query convenience methods.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AreaUserAssignmentRows: TableRowsBase
	{
		/// <summary>
		/// Hidden constructor. Please use CreateNew.
		/// </summary>
  		/// <param name="idx">Index describing a set of <see cref="AreaUserAssignmentRow"/> rows.</param>
		internal AreaUserAssignmentRows(AreaUserAssignmentRow.AreaUserAssignmentRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Performs the specified action on each item in this collection.
		/// </summary>
		/// <param name="whatToDo"></param>
		public void ForEach(Action<AreaUserAssignmentRow> whatToDo)
		{
			// Rows are visited in collection order. Adding or removing rows from inside the action
			// changes the list being walked.
			foreach(AreaUserAssignmentRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Find the first item satisfying the condition.
		/// </summary>
		/// <param name="condition">Condition to test for. Example: row.AreaId == 7</param>
		/// <returns>First element satisfying condition, or <em>null</em> if not found.</returns>
		public AreaUserAssignmentRow Find(Predicate<AreaUserAssignmentRow> condition)
		{
			foreach(AreaUserAssignmentRow row in _innerList)
			{
				// Rows are tested in collection order and testing stops at the first match. A
				// condition with side effects therefore runs only on the rows before and including
				// that match.
				if(condition(row)) return row;
			}
			// Null is returned both for an empty collection and when no row matches.
			return null;
		}

		/// <summary>
		/// Find all items satisfying condition.
		/// </summary>
		/// <param name="condition">Condition each item must pass. Example: row.AreaId == 7</param>
		/// <returns>AreaUserAssignmentRows collection of all elements satisfying condition.</returns>
		public AreaUserAssignmentRows FindAll(Predicate<AreaUserAssignmentRow> condition)
		{
			// The result is a new collection holding the same row objects, not copies. Changing a
			// row through either collection changes it in both. When nothing matches, the result
			// is an empty collection, never null.
			AreaUserAssignmentRows filtered = CreateNew();
			foreach(AreaUserAssignmentRow row in _innerList)
			{
				if(condition(row)) filtered.Add(row);
			}
			return filtered;
		}

		/// <summary>
		/// Spawns a new instance of AreaUserAssignmentRows, typically to be populated with values from a select
		/// </summary>
		/// <returns>A new and empty AreaUserAssignmentRows instance</returns>
		public static AreaUserAssignmentRows CreateNew() => (AreaUserAssignmentRows)ClassFactory.Create(typeof(AreaUserAssignmentRows));
		
		/// <summary>
		/// Convenience method that creates and populates an instance of <see cref="AreaUserAssignmentRows"/>
		/// with the rows found by the custom search <paramref name="query"/>.
		/// </summary>
		/// <param name="query">Custom search used to query database for results</param>
		/// <param name="cancellationToken"></param>
		/// <returns>A populated row collection of type AreaUserAssignmentRows</returns>
		public static async Task<AreaUserAssignmentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The search object both restricts the query and initializes any rows later created
			// through AddNew on the result.
			return await query.ToAreaUserAssignmentRowsAsync(cancellationToken); 
		}

		/// <summary>
		/// Convenience method that creates and populates an instance of <see cref="AreaUserAssignmentRows"/>
		/// with the rows found by the index <see cref="IdxAreaId"/>.
		/// </summary>
		/// <param name="areaId">Index value used to query database for results.</param>
		/// <param name="cancellationToken"></param>
		/// <returns>A populated row collection of type AreaUserAssignmentRows</returns>
		public static async Task<AreaUserAssignmentRows> GetFromIdxAreaIdAsync(int areaId, CancellationToken cancellationToken = default)
		{
			return await new IdxAreaId(areaId).ToAreaUserAssignmentRowsAsync(cancellationToken); 
		}

		/// <summary>
		/// Convenience method that creates and populates an instance of <see cref="AreaUserAssignmentRows"/>
		/// with the rows found by the index <see cref="IdxAssociateId"/>.
		/// </summary>
		/// <param name="associateId">Index value used to query database for results.</param>
		/// <param name="cancellationToken"></param>
		/// <returns>A populated row collection of type AreaUserAssignmentRows</returns>
		public static async Task<AreaUserAssignmentRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateId(associateId).ToAreaUserAssignmentRowsAsync(cancellationToken); 
		}
		
		/// <summary>
		/// Populate a list of AreaUserAssignmentRow based on an aribtrary migration reader.
		/// </summary>
		/// <param name="reader">An initialized reader on which ReadAsync() has been called.</param>
		/// <param name="tableInfo">Describes table/alias of data in the migration set, including a factory</param>
		/// <param name="cancellationToken"></param>
		public static async Task<AreaUserAssignmentRows> GetFromReaderAsync(SoDataReader reader, AreaUserAssignmentTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			AreaUserAssignmentRows result = CreateNew();
			while(await reader.ReadAsync(cancellationToken))
			{
				// Each ReadAsync that returns true adds one row. A reader with no remaining rows
				// yields an empty collection, never null.
				result.Add(AreaUserAssignmentRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>
		/// Gets the <see cref="AreaUserAssignmentRow">AreaUserAssignmentRow</see> at the specified index in the AreaUserAssignmentRows
		/// </summary>
		/// <param name="index">A value that specifies the zero-based index of <see cref="AreaUserAssignmentRow"/> to get</param>
		/// <returns>The <see cref="AreaUserAssignmentRow"/> at the specified index</returns>
		new public AreaUserAssignmentRow this[int index] => (AreaUserAssignmentRow)_innerList[index];
		/// <summary>
		/// Adds an object to the end of the AreaUserAssignmentRows
		/// </summary>
		/// <param name="row">The <see cref="AreaUserAssignmentRow"/> object to add</param>
		/// <returns>A value that equals the zero-based index in the AreaUserAssignmentRows to which the <see cref="AreaUserAssignmentRow"/> was added.</returns>
		/// <seealso cref="IList.Add"/>
		public int Add(AreaUserAssignmentRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// Adds an IEnumerable of AreaUserAssignmentRow objects to the end of the AreaUserAssignmentRows
		/// </summary>
		/// <param name="rows">An <see cref="IEnumerable"/> of <see cref="AreaUserAssignmentRow"/> to add to this collection</param>
		/// <returns>This collection after the AreaUserAssignmentRow objects have been added</returns>
		public AreaUserAssignmentRows AddRange(IEnumerable<AreaUserAssignmentRow> rows)
		{
			// Rows are added one at a time through base.Add. Returning this lets calls be chained.
			// A null sequence throws before anything is added.
			foreach(AreaUserAssignmentRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}
		/// <summary>
		/// Creates a new <see cref="AreaUserAssignmentRow"/>, and adds it the collection
		/// </summary>
		/// <returns>The new <see cref="AreaUserAssignmentRow"/> object</returns>
		/// <seealso cref="IList.Add"/>
		public AreaUserAssignmentRow AddNew()
		{
			// CreateChild fills in the index column of this collection, so a new row added to a
			// collection loaded by AreaId already carries that AreaId.
			AreaUserAssignmentRow addedRow = (AreaUserAssignmentRow)CreateChild();
			base.Add(addedRow);
			return addedRow;
		}
		/// <summary>
		/// Removes a specific item from the AreaUserAssignmentRows
		/// </summary>
		/// <param name="row">The <see cref="AreaUserAssignmentRow"/> object to remove from the AreaUserAssignmentRows</param>
		/// <seealso cref="IList.Remove"/>
		public void Remove(AreaUserAssignmentRow row)
		{
			base.Remove(row);
		}
		
		/// <summary>
		/// Creates a new row, initialized from the index of this collection.
		/// </summary>
		/// <returns></returns>
		protected override TableRowBase CreateChild()
		{
			AreaUserAssignmentRow row = (AreaUserAssignmentRow)ClassFactory.Create(typeof(AreaUserAssignmentRow));
			// A collection built without an index skips this step. Its new rows keep whatever
			// values ClassFactory gives them.
			if(_idx != null)
			{
				// The row's sentries are detached before the index values are written and
				// reattached afterwards. Keep these three steps in this order, so that setting the
				// index fields happens while no sentries are attached to the row.
				Security.SentryCollection removedSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(removedSentries);
			}
			return row;
		}

		/// <summary>
		/// Copies the elements of the <see cref="AreaUserAssignmentRows"/> to a new array.
		/// </summary>
		/// <returns>Returns an array containing copies of the elements of the <see cref="AreaUserAssignmentRows"/> object.</returns>
		public AreaUserAssignmentRow[] ToArray()
		{
			return (AreaUserAssignmentRow[])_innerList.ToArray(typeof(AreaUserAssignmentRow));
		}
		/// <summary>
		/// Prints the first five objects in this collection to a string
		/// </summary>
		/// <returns>String representation of this collection</returns>
		public override string ToString()
		{
			StringBuilder output = new StringBuilder();

			// The total count comes first, and at most five rows follow. For seven rows the text
			// is "7 :", five row lines, then a line "...".
			output.AppendFormat("{0} :", Count);

			// Math.Min keeps the loop within the collection when it holds fewer than five rows.
			for(int i = 0; i < Math.Min(5, Count); i++)
				output.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if(Count > 5)
				output.AppendFormat("{0}...", Environment.NewLine);

			return output.ToString();
		}

		/// <summary>
		/// Base queries for <see cref="AreaUserAssignmentRows"/>.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class AreaUserAssignmentRowsIdx: AreaUserAssignmentRow.AreaUserAssignmentRowIdxBase
		{
			/// <summary>
			/// Describe this class.
			/// </summary>
			protected AreaUserAssignmentRowsIdx() : base()
			{
				
			}
		}

		/// <summary>
		/// Basic query for getting <see cref="AreaUserAssignmentRow">AreaUserAssignmentRows</see> by the index column AreaId
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxAreaId: AreaUserAssignmentRows.AreaUserAssignmentRowsIdx
		{
			int _areaId;

			/// <summary>
 			/// Constructs an instance of IdxAreaId. Describes one or more <see cref="AreaUserAssignmentRow">AreaUserAssignmentRows</see> using the index column <see cref="AreaId"/>.
			/// </summary>
  			/// <param name="areaId"></param>
 			public IdxAreaId(int areaId)
 			{
 				_areaId = areaId;
 			}
 			/// <summary>
 			/// Value used to restrict query on <see cref="AreaId"/>
 			/// </summary>
 			/// <remarks>
 			/// Example: AreaId == 64
 			/// </remarks>
 			public int AreaId
 			{
 				get { return _areaId; }
 				// Setting the value through this property raises OnIndexChanged. The constructor
 				// assigns the field directly, so building an instance raises no notification.
 				set { _areaId = value; OnIndexChanged(); }
 			}

			/// <summary>
			/// Sets the <see cref="AreaId"/> restriction
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AreaUserAssignmentRow row = (AreaUserAssignmentRow)baseRow;
				// Only AreaId is set on the new row. All other fields keep the values the row was
				// created with.
				row.AreaId = _areaId;
			}

			/// <summary>
 			/// Restrict on AreaId
 			/// </summary>
 			protected override Restriction InnerRestriction => TableInfo.AreaId.Equal(S.Parameter(_areaId));
 		}

		/// <summary>
		/// Basic query for getting <see cref="AreaUserAssignmentRow">AreaUserAssignmentRows</see> by the index column AssociateId
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxAssociateId: AreaUserAssignmentRows.AreaUserAssignmentRowsIdx
		{
			int _associateId;

			/// <summary>
 			/// Constructs an instance of IdxAssociateId. Describes one or more <see cref="AreaUserAssignmentRow">AreaUserAssignmentRows</see> using the index column <see cref="AssociateId"/>.
			/// </summary>
  			/// <param name="associateId"></param>
 			public IdxAssociateId(int associateId)
 			{
 				_associateId = associateId;
 			}
 			/// <summary>
 			/// Value used to restrict query on <see cref="AssociateId"/>
 			/// </summary>
 			/// <remarks>
 			/// Example: AssociateId == 64
 			/// </remarks>
 			public int AssociateId
 			{
 				get { return _associateId; }
 				// Setting the value through this property raises OnIndexChanged. The constructor
 				// assigns the field directly, so building an instance raises no notification.
 				set { _associateId = value; OnIndexChanged(); }
 			}

			/// <summary>
			/// Sets the <see cref="AssociateId"/> restriction
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AreaUserAssignmentRow row = (AreaUserAssignmentRow)baseRow;
				// Only AssociateId is set on the new row. All other fields keep the values the row
				// was created with.
				row.AssociateId = _associateId;
			}

			/// <summary>
 			/// Restrict on AssociateId
 			/// </summary>
 			protected override Restriction InnerRestriction => TableInfo.AssociateId.Equal(S.Parameter(_associateId));
 		}

		/// <summary>
		/// Custom query that gets any <see cref="AreaUserAssignmentRow">AreaUserAssignmentRows</see>
		/// by the provided restriction and order by conditions.
		/// </summary>
		/// <remarks>
		/// Restrictions can be ANDed and ORed together using <see cref="RestrictionAnd(ZenreTix.Data.SQL.Restriction)"/> and <see cref="RestrictionOr(ZenreTix.Data.SQL.Restriction)"/>
		/// OrderBy is exposed using <see cref="OrderBy"/>.
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch: AreaUserAssignmentRows.AreaUserAssignmentRowsIdx
		{
			/// <summary>
			/// This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
			/// called. The null is passed through InnerRestriction as it is.
			/// </summary>
			Restriction _restriction;
 
			OrderBy _orderBy;
 
			/// <summary>
			/// Constructs an instance of CustomSearch. Describes one or more <see cref="AreaUserAssignmentRow"/> using a Restriction description and <see cref="OrderBy"/> description.
			/// </summary>
			public CustomSearch(): base()
			{
				// The OrderBy is created once and exposed read-only, so callers add sort terms to
				// this instance rather than replacing it.
				_orderBy = new ZenreTix.Data.SQL.OrderBy();
			}

			/// <summary> Does nothing. </summary>
			public override void UpdateRow(TableRowBase row)
			{
				
			}
			
			/// <summary>
 			/// Provide restriction description to <see cref="AreaUserAssignmentRow"/> for this custom search
 			/// </summary>
 			protected override Restriction InnerRestriction => this._restriction;

 			/// <summary>
 			/// Provide order by description to <see cref="AreaUserAssignmentRow"/> for this custom search
 			/// </summary>
 			protected override OrderBy InnerOrderBy => this._orderBy;

 			/// <summary>
 			/// Gets or sets the restriction placed on the query of this custom search
 			/// </summary>
 			/// <seealso cref="Restriction"/>
 			public Restriction Restriction
 			{
 				get { return _restriction; }
 				set { _restriction = value; }
 			}

 			/// <summary>
 			/// Gets the OrderBy placed on the query of this custom search
 			/// </summary>
 			/// <seealso cref="OrderBy"/> 
 			public OrderBy OrderBy => this._orderBy;

 			/// <summary>
 			/// ANDs <paramref name="rightHandSide"/> with the existing restriction on this object
 			/// </summary>
 			/// <param name="rightHandSide"></param>
 			public void RestrictionAnd(Restriction rightHandSide)
 			{
 				// The first restriction added is taken as it is. Later ones are combined onto the
 				// whole expression so far.
 				if(_restriction == null)
 				{
 					_restriction = rightHandSide;
 				}
 				else
 				{
 					_restriction = _restriction.And(rightHandSide);
 				}
 			}

 			/// <summary>
 			/// ORs <paramref name="rightHandSide"/> with the existing restriction on this object
 			/// </summary>
 			/// <param name="rightHandSide"></param>
 			public void RestrictionOr(Restriction rightHandSide)
 			{
 				// Calls nest from the left. RestrictionAnd(a), then RestrictionAnd(b), then
 				// RestrictionOr(c) gives (a AND b) OR c, not a AND (b OR c). Build the inner group
 				// as its own Restriction first when another grouping is needed.
 				if(_restriction == null)
 				{
 					_restriction = rightHandSide;
 				}
 				else
 				{
 					_restriction = _restriction.Or(rightHandSide);
 				}
 			}
		}
	}
}

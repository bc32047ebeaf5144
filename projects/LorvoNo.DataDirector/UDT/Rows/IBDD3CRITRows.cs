/*
 * Holds a list of rows of one table and fills it through index objects nested in the class. The
 * two field indexes each turn one id into a query restriction, and they stamp that same id onto
 * rows the collection creates. CustomSearch lets callers build their own restriction and ordering.
 * The static Get methods build an index and cast it to the collection, while AddNew makes a row
 * through ClassFactory and passes it to the current index before adding it. ForEach, Find and
 * FindAll walk the inner list in order.
 */
using System;
using System.Text;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using System.Collections.Generic;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows { 
	/// <summary>
	/// Contains typed <see cref="IBDD3CRITRow">IBDD3CRITRow</see> instances.
	/// </summary>
	public class IBDD3CRITRows : TableRowsBase
	{
		#region Constructors

		internal IBDD3CRITRows(IBDD3CRITRow.IBDD3CRITRowIdxBase idx)
			: base(idx)
		{
		}
		
		/// <summary>
		/// Unlike the one-argument constructor, this one loads rows at once through RowsLoad with
		/// the given handler factory.
		/// </summary>
		internal IBDD3CRITRows(IBDD3CRITRow.IBDD3CRITRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx) {
			RowsLoad(tableRowHandlerFactory);
		}

		#endregion
		#region LINQ-style operations
		public void ForEach(Action<IBDD3CRITRow> whatToDo)
		{
			foreach (IBDD3CRITRow row in _innerList) {
				whatToDo(row);
			}
		}
		/// <summary>
		/// Returns the first matching row in list order, or null when nothing matches or the list
		/// is empty.
		/// </summary>
		public IBDD3CRITRow Find(Predicate<IBDD3CRITRow> condition)
		{
			foreach (IBDD3CRITRow row in _innerList) {
				if (condition(row)) {
					return row;
				}
			}
			return null;
		}
		/// <summary>
		/// Matching rows go into a collection from CreateNew, so no matches gives an empty
		/// collection, never null.
		/// </summary>
		public IBDD3CRITRows FindAll(Predicate<IBDD3CRITRow> condition)
		{
			IBDD3CRITRows rows = CreateNew();
			foreach (IBDD3CRITRow row in _innerList) {
				if (condition(row)) {
					rows.Add(row);
				}
			}
			return rows;
		}
		#endregion
		#region Public Static Create&Init Methods
		/// <summary>
		/// Nothing is searched or loaded here; callers fill the result with Add or AddNew.
		/// </summary>
		public static IBDD3CRITRows CreateNew()
		{
			IBDD3CRITRows rows = (IBDD3CRITRows)ClassFactory.Create(typeof(IBDD3CRITRows));
			return rows;
		}
		
		public static IBDD3CRITRows GetFromCustomSearch(CustomSearch query)
		{
			// The search is first viewed as the index base type and then cast to the collection;
			// the matching rows come from that cast, and this method runs no query itself.
			IBDD3CRITRows rows = (IBDD3CRITRows)(IBDD3CRITRow.IBDD3CRITRowIdxBase)query;
			return rows;
		}
		
		/// <summary>
		/// Retrieves a new collection of <see cref="IBDD3CRITRow">IBDD3CRITRow</see> 
		/// using a "registered_associate_id" search.
		/// </summary>
		/// <returns>
		/// Matching rows (use the <see cref="ZenreTix.Data.NestedCollectionPersist.Count">Count</see> property  to get to the number of matches).
		/// </returns>
		public static IBDD3CRITRows GetFromIdxRegisteredAssociateId(int RegisteredAssociateId)
		{
			IBDD3CRITRows rows;
			IdxRegisteredAssociateId idxRegisteredAssociateId_ = new IdxRegisteredAssociateId(RegisteredAssociateId);

			// For example, an argument of 7 builds an index whose restriction is
			// registered_associate_id equal to the parameter 7; the cast then yields the matching
			// rows.
			rows = (IBDD3CRITRows)(IBDD3CRITRow.IBDD3CRITRowIdxBase)idxRegisteredAssociateId_;
			return rows;
		}
		
		/// <summary>
		/// Retrieves a new collection of <see cref="IBDD3CRITRow">IBDD3CRITRow</see> 
		/// using a "updated_associate_id" search.
		/// </summary>
		/// <returns>
		/// Matching rows (use the <see cref="ZenreTix.Data.NestedCollectionPersist.Count">Count</see> property  to get to the number of matches).
		/// </returns>
		public static IBDD3CRITRows GetFromIdxUpdatedAssociateId(int UpdatedAssociateId)
		{
			IBDD3CRITRows rows;
			IdxUpdatedAssociateId idxUpdatedAssociateId_ = new IdxUpdatedAssociateId(UpdatedAssociateId);

			rows = (IBDD3CRITRows)(IBDD3CRITRow.IBDD3CRITRowIdxBase)idxUpdatedAssociateId_;
			return rows;
		}
		
		
		/// <summary>
		/// Loads a set of IBDD3CRITRows from a Reader object
		/// </summary>
		/// <param name="reader">Reader contains the rows to load </param>
		/// <returns> IBDD3CRITRows</returns>
		public static IBDD3CRITRows GetFromReader(SoDataReader reader, IBDD3CRITTableInfo tableInfo)
		{
			IBDD3CRITRows rows = CreateNew();
			// Reads until the reader has no more records, building one row from each; an empty
			// reader gives an empty collection.
			while (reader.Read())
			{
				rows.Add(IBDD3CRITRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}
		#endregion
		#region Public Indexers

		public IBDD3CRITRow this[int index]
		{
			get
			{
				// An index outside 0 to Count - 1 fails in the inner list.
				return (IBDD3CRITRow)(_innerList[index]);
			}
		}

		#endregion
		#region Public Methods
		public int Add(IBDD3CRITRow row)
		{
			return base.Add(row);
		}
		
		/// <summary>
		/// Creates a new row object of IBDD3CRITRow type, adds it to
		/// the collection of IBDD3CRITRows and returns the new row.
		/// </summary>
		/// <returns>IBDD3CRITRow</returns>
		public IBDD3CRITRow AddNew()
		{
			// CreateChild has already applied the index values, so the row is stamped before it
			// joins the list.
			IBDD3CRITRow row = (IBDD3CRITRow)CreateChild();
			base.Add(row);
			return row;
		}
		
		public void Remove(IBDD3CRITRow row)
		{
			base.Remove(row);
		}

		#endregion
		#region Protected Methods
		protected override TableRowBase CreateChild()
		{
			IBDD3CRITRow row = (IBDD3CRITRow)ClassFactory.Create(typeof(IBDD3CRITRow));
			// When the collection came from an index, new rows inherit its key; for example, rows
			// added to GetFromIdxUpdatedAssociateId(12) get UpdatedAssociateId 12. Without an
			// index the row keeps its created values.
			if (_idx != null)
				_idx.UpdateRow(row);
			return row;
		}
		#endregion
		#region ToArray-method
		public IBDD3CRITRow[] ToArray() {
			return (IBDD3CRITRow[])_innerList.ToArray(typeof(IBDD3CRITRow));
		}
		#endregion
		#region Debugging

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendFormat("{0} :", Count);
			// Shows the count and at most five rows; with 8 rows the output is "8 :", five row
			// lines and a final "...".
			for (int i = 0; i < Math.Min(5, Count); i++) {
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5) {
				builder.AppendFormat("{0}...", Environment.NewLine);
			}
			return builder.ToString();
		}
		
		#endregion

		#region IBDD3CRITRowsIdx abstract class
		public abstract class IBDD3CRITRowsIdx : IBDD3CRITRow.IBDD3CRITRowIdxBase
		{
			protected IBDD3CRITRowsIdx()
				: base()
			{
			}
		}
		#endregion
		#region Helper Classes

		#region IdxRegisteredAssociateId
		public sealed class IdxRegisteredAssociateId : IBDD3CRITRows.IBDD3CRITRowsIdx
		{
			private int _registered_associate_id;
			
			public IdxRegisteredAssociateId(int RegisteredAssociateId)
				: base()
			{
				_registered_associate_id = RegisteredAssociateId;
			}
			
			public int RegisteredAssociateId
			{
				get
				{
					return _registered_associate_id;
				}
				set
				{
					// The value is stored before OnIndexChanged runs, so anything that reacts to
					// the change sees the new id.
					_registered_associate_id = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3CRITRow thisrow = (IBDD3CRITRow)baseRow;
				thisrow.RegisteredAssociateId = _registered_associate_id;
			}
			
			protected override Restriction InnerRestriction {
				get {
					Restriction currentRestriction = null;
					
					// The id goes in through S.Parameter rather than as literal text, and the
					// restriction is rebuilt from the current field on each read.
					currentRestriction = ((Argument)TableInfo.RegisteredAssociateId).Equal(S.Parameter(_registered_associate_id));
					return currentRestriction;
				}
			}
			
		}
		#endregion
		#region IdxUpdatedAssociateId
		public sealed class IdxUpdatedAssociateId : IBDD3CRITRows.IBDD3CRITRowsIdx
		{
			private int _updated_associate_id;
			
			public IdxUpdatedAssociateId(int UpdatedAssociateId)
				: base()
			{
				_updated_associate_id = UpdatedAssociateId;
			}
			
			public int UpdatedAssociateId
			{
				get
				{
					return _updated_associate_id;
				}
				set
				{
					_updated_associate_id = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3CRITRow thisrow = (IBDD3CRITRow)baseRow;
				thisrow.UpdatedAssociateId = _updated_associate_id;
			}
			
			protected override Restriction InnerRestriction {
				get {
					Restriction currentRestriction = null;
					
					// Rebuilt on each read, so a change through the UpdatedAssociateId setter
					// shows up in the next restriction.
					currentRestriction = ((Argument)TableInfo.UpdatedAssociateId).Equal(S.Parameter(_updated_associate_id));
					return currentRestriction;
				}
			}
			
		}
		#endregion

		#region CustomSearch
		public sealed class CustomSearch : IBDD3CRITRows.IBDD3CRITRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
				: base()
			{
				// OrderBy has no setter, so callers add ordering to this object instead of
				// replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Left empty, so rows added to a custom-search collection get no preset field values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override Restriction InnerRestriction {
				get {
					// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
					// called.
					return _restriction;
				}
			}
			
			protected override OrderBy InnerOrderBy {
				get {
					return _orderBy;
				}
			}

			#region CustomSearch Specific
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}
			
			public OrderBy OrderBy
			{
				get{
					return _orderBy;
				}
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// Calls chain left to right with no precedence: And(a), Or(b), And(c) gives
				// a.Or(b).And(c), and the first call just takes its argument.
				if (_restriction == null)
				{
					//ignore statement -> take the restriction
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					//ignore statement -> take the restriction
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
		#endregion


		#endregion
	}
}

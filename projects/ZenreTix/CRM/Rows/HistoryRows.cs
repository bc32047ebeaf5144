/*
 * HistoryRows is a typed list of HistoryRow built on TableRowsBase's inner list. It offers
 * iteration, filtering, adding and creation of rows, plus static loaders that run an index query.
 * Each nested Idx class holds key values and uses them in two ways: InnerRestriction turns them
 * into a query restriction, and UpdateRow stamps them onto a row. Because of this, rows created by
 * a collection bound to an index already match that index's query. Setting a key property calls
 * OnIndexChanged. CustomSearch carries an arbitrary restriction and ordering, built up with
 * RestrictionAnd and RestrictionOr.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using System.Collections.Generic;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Sync;
using ZenreTix.Factory;
using ZenreTix.Reflection;
using ZenreTix.CRM.Security;
using System.Threading;
using System.Threading.Tasks;


namespace ZenreTix.CRM.Rows
{
	
	/// <summary>
	/// Represents a strongly typed in-memory collection of HistoryRow objects.
	/// </summary>
	[SerializableAttribute()]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HistoryRows : TableRowsBase
	{
	
		/// <summary>
		/// Binds the collection to the index whose query filled it. CreateChild later uses that
		/// index to preset key fields on new rows.
		/// </summary>
		internal HistoryRows (HistoryRow.HistoryRowIdxBase idx) : base(idx) {}
	    // For each row
	    public void ForEach(Action<HistoryRow> whatToDo)
	    {
	        // Visits rows in list order and applies the action to each one.
	        foreach (HistoryRow row in _innerList)
	        {
	            whatToDo(row);
	        }
	    }
	
	    /// <summary>
	    /// Returns the first row in list order that satisfies the condition, or null if none does.
	    /// </summary>
	    public HistoryRow Find(Predicate<HistoryRow> condition)
	    {
	        foreach (HistoryRow row in _innerList)
	        {
	            if (condition(row))
	            {
	                return row;
	            }
	        }
	        return null;
	    }
	
	    public HistoryRows FindAll(Predicate<HistoryRow> condition)
	    {
	        // The result comes from CreateNew and gets no index from this method. It holds the
	        // same row objects that are in this collection.
	        HistoryRows found = CreateNew();
	        foreach (HistoryRow row in _innerList)
	        {
	            if (condition(row))
	            {
	                found.Add(row);
	            }
	        }
	        return found;
	    }
	
	    public static HistoryRows CreateNew()
	    {
			// Built through ClassFactory rather than the internal constructor, so no index is
			// passed in here.
			return (HistoryRows)ClassFactory.Create(typeof(HistoryRows));
	    }
	
	    public async static Task<HistoryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            return await query.ToHistoryRowsAsync(cancellationToken);
	    }
	    
	    /// <summary>
	    /// Each loader wraps its arguments in the matching Idx class and lets ToHistoryRowsAsync
	    /// run the query and fill the collection.
	    /// </summary>
	    public async static Task<HistoryRows> GetFromIdxRankAsync(short rank, CancellationToken cancellationToken = default) {
			IdxRank idx = new IdxRank(rank);
            return await idx.ToHistoryRowsAsync(cancellationToken);
		}
	    
	    public async static Task<HistoryRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default) {
			IdxAssociateId idx = new IdxAssociateId(associateId);
            return await idx.ToHistoryRowsAsync(cancellationToken);
		}
	    
	    public async static Task<HistoryRows> GetFromIdxAssociateIdTableIdAsync(int associateId, short tableId, CancellationToken cancellationToken = default) {
			IdxAssociateIdTableId idx = new IdxAssociateIdTableId(associateId, tableId);
            return await idx.ToHistoryRowsAsync(cancellationToken);
		}
	    
	    public async static Task<HistoryRows> GetFromIdxAssociateIdTableIdExtraIdAsync(int associateId, short tableId, int extraId, CancellationToken cancellationToken = default) {
			IdxAssociateIdTableIdExtraId idx = new IdxAssociateIdTableIdExtraId(associateId, tableId, extraId);
            return await idx.ToHistoryRowsAsync(cancellationToken);
		}
	    
	   /// <summary>
	   /// Reads until ReadAsync returns false and adds one HistoryRow per data row, so a reader
	   /// with no rows yields an empty collection. The reader is left at its end and is not closed
	   /// here.
	   /// </summary>
	   public static async Task<HistoryRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.HistoryTableInfo tableInfo, CancellationToken cancellationToken = default)
	   {
	        HistoryRows result = CreateNew();
			while (await reader.ReadAsync(cancellationToken)) {
				result.Add(HistoryRow.GetFromReader(reader, tableInfo));
			}
	        return result;
	   }
	
		/// <summary>
		/// Read-only typed access; an index outside 0 to Count-1 is rejected by the inner list.
		/// </summary>
		public HistoryRow this[int index] {
			get { return (HistoryRow)_innerList[index]; }
		}
		
		/// <summary>
		/// Typed wrapper that returns the position the base Add assigns.
		/// </summary>
		public int Add(HistoryRow row)
		{
			return base.Add(row);
		}
		
	    /// <summary>
	    /// Adds rows one at a time through Add and returns this collection, so calls can be
	    /// chained.
	    /// </summary>
	    public HistoryRows AddRange(IEnumerable<HistoryRow> rows)
	    {
	        foreach (HistoryRow row in rows)
	        {
	            Add(row);
	        }
			return this;
	    }
	
		/// <summary>
		/// Creates the row through CreateChild, so its key fields already hold this collection's
		/// index values, and then appends it.
		/// </summary>
		public HistoryRow AddNew ()
		{
			HistoryRow row = (HistoryRow)CreateChild ();
			Add (row);
			return row;
		}
		
		public void Remove(HistoryRow row)
		{
			base.Remove(row);
		}
		
		/// <summary>
		/// When the collection is bound to an index, UpdateRow copies the index's key values into
		/// the new row. The row's sentries are taken off before those fields are written and put
		/// back afterwards, so they are not attached while the keys are set.
		/// </summary>
		protected override TableRowBase CreateChild ()
		{
			HistoryRow result = (HistoryRow)ClassFactory.Create(typeof(HistoryRow));
			
			if (_idx != null)
			{
				SentryCollection sentries = this.RemoveSentriesFrom(result);
				_idx.UpdateRow (result);
				result.Sentries.Add(sentries);
			}
			
			return result;
		}
		

		/// <summary>
		/// Copies into a new typed array; later changes to the collection do not change it.
		/// </summary>
		public HistoryRow[] ToArray ()
		{
			return (HistoryRow[])_innerList.ToArray(typeof(HistoryRow));
		}
		
		/// <summary>
		/// Shows the count and at most five rows. Example: seven rows give "7 :", then rows 0 to 4
		/// each on its own line, then a final line with "...".
		/// </summary>
		public override string ToString ()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
			return sb.ToString();
		}
		
		// Idx class instances. Should be static, but namespaces are not-class re-openable in C#.
		// So making this static would force us to split the class across two files, which I'd rather not have to do
		// for generated code.
		
		/// <summary> A base class for idx-type query classes. </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class HistoryRowsIdx : HistoryRow.HistoryRowIdxBase
		{
			protected HistoryRowsIdx ()
			{}
		}

		/// <summary> idx: Rank </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxRank : HistoryRowsIdx
		{
			private short _rank;

			public IdxRank (short rank)
			{
				_rank = rank;
			}
			
			/// <summary>
			/// Changing Rank calls OnIndexChanged so the base index can react to the new key.
			/// </summary>
			public short Rank
			{
				get { return _rank; }
				set { _rank = value; OnIndexChanged (); }
			}		

			/// <summary>
			/// Writes the rank into a new row so that the row satisfies this index's restriction.
			/// </summary>
			public override void UpdateRow (TableRowBase baseRow)
			{
				((HistoryRow)baseRow).Rank = _rank;
			}
							
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Rank .Equal ( S.Parameter ( _rank, true ) ) ; }
			}

		}

		/// <summary> idx: AssociateId </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxAssociateId : HistoryRowsIdx
		{
			private int _associateId;

			public IdxAssociateId (int associateId)
			{
				_associateId = associateId;
			}
			
			public int AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged (); }
			}		

			/// <summary>
			/// Follows the same pattern as IdxRank: the stored key goes into the new row.
			/// </summary>
			public override void UpdateRow (TableRowBase baseRow)
			{
				((HistoryRow)baseRow).AssociateId = _associateId;
			}
							
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.AssociateId .Equal ( S.Parameter ( _associateId ) ) ; }
			}

		}

		/// <summary> idx: AssociateIdTableId </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTableId : HistoryRowsIdx
		{
			private int _associateId;
			private short _tableId;

			public IdxAssociateIdTableId (int associateId, short tableId)
			{
				_associateId = associateId;
				_tableId = tableId;
			}
			
			public int AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged (); }
			}		

			public short TableId
			{
				get { return _tableId; }
				set { _tableId = value; OnIndexChanged (); }
			}		

			public override void UpdateRow (TableRowBase baseRow)
			{
				((HistoryRow)baseRow).AssociateId = _associateId;
				((HistoryRow)baseRow).TableId = _tableId;
			}
							
			protected override Restriction InnerRestriction
			{
				// Both key conditions are joined with And. For example, associateId 5 and tableId
				// 3 select rows where AssociateId = 5 And TableId = 3.
				get { return TableInfo.AssociateId .Equal ( S.Parameter ( _associateId ) ) .And (  TableInfo.TableId .Equal ( S.Parameter ( _tableId, true ) ) ) ; }
			}

		}

		/// <summary> idx: AssociateIdTableIdExtraId </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTableIdExtraId : HistoryRowsIdx
		{
			private int _associateId;
			private short _tableId;
			private int _extraId;

			public IdxAssociateIdTableIdExtraId (int associateId, short tableId, int extraId)
			{
				_associateId = associateId;
				_tableId = tableId;
				_extraId = extraId;
			}
			
			public int AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged (); }
			}		

			public short TableId
			{
				get { return _tableId; }
				set { _tableId = value; OnIndexChanged (); }
			}		

			public int ExtraId
			{
				get { return _extraId; }
				set { _extraId = value; OnIndexChanged (); }
			}		

			/// <summary>
			/// Stamps all three key values, so a new row matches each part of the restriction.
			/// </summary>
			public override void UpdateRow (TableRowBase baseRow)
			{
				((HistoryRow)baseRow).AssociateId = _associateId;
				((HistoryRow)baseRow).TableId = _tableId;
				((HistoryRow)baseRow).ExtraId = _extraId;
			}
							
			protected override Restriction InnerRestriction
			{
				// The three conditions are chained with And in the order AssociateId, TableId,
				// ExtraId.
				get { return TableInfo.AssociateId .Equal ( S.Parameter ( _associateId ) ) .And (  TableInfo.TableId .Equal ( S.Parameter ( _tableId, true ) ) ) .And (  TableInfo.ExtraId .Equal ( S.Parameter ( _extraId ) ) ) ; }
			}

		}

		/// <summary> idx: CustomSearch / Arbitrary query </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : HistoryRowsIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch ()
			{
				// The OrderBy is created up front, so the read-only OrderBy property never returns
				// null and callers can add sort terms to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Does nothing, because an arbitrary restriction cannot be turned into column values.
			/// New rows in a collection bound to a CustomSearch therefore get no preset fields.
			/// </summary>
			public override void UpdateRow (TableRowBase row)
			{ }				
			
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
			
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }
			// Convenience methods
			public void RestrictionAnd (Restriction rightHandSide)
			{ 
				// The first call stores the right-hand side as it is, and later calls wrap the
				// existing restriction in call order. For example, RestrictionAnd(A), then
				// RestrictionAnd(B), then RestrictionOr(C) yields (A And B) Or C.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And (rightHandSide);
			}
			
			public void RestrictionOr (Restriction rightHandSide) 
			{ 
				// Behaves like RestrictionAnd, but joins with Or when a restriction already
				// exists.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or (rightHandSide);
			}
		}

	}
}
#pragma warning restore CS1591

/*
 * A typed list of AreaUserInclusionRow on top of TableRowsBase, plus nested index classes that
 * describe which rows to load: by area id, by associate id, or by a free restriction and ordering.
 * The static GetFrom methods hand an index to ToAreaUserInclusionRowsAsync, while
 * GetFromReaderAsync fills a new list from an already opened reader. When a list holds an index,
 * each row made by AddNew gets the index key written in, with its sentries moved aside during that
 * write. Lists and rows are created through ClassFactory rather than with new.
 */
using System;
using System.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class AreaUserInclusionRows : TableRowsBase
	{
		/// <summary>
		/// The index passed here is what CreateChild later reads as _idx to fill in key values on
		/// new rows.
		/// </summary>
		internal AreaUserInclusionRows(AreaUserInclusionRow.AreaUserInclusionRowIdxBase idx) : base(idx) { }
		
		public void ForEach(Action<AreaUserInclusionRow> whatToDo)
		{
			foreach(AreaUserInclusionRow row in _innerList)
				whatToDo(row);
		}
		
		public AreaUserInclusionRow Find(Predicate<AreaUserInclusionRow> condition)
		{
			// Returns the first match in list order, or null when no row matches or the list is
			// empty.
			foreach(AreaUserInclusionRow row in _innerList)
				if (condition(row)) return row;
			return null;
		}
		
		public AreaUserInclusionRows FindAll(Predicate<AreaUserInclusionRow> condition)
		{
			// The result holds the same row objects, not copies, in a list made by CreateNew.
			AreaUserInclusionRows list = CreateNew();
			foreach(AreaUserInclusionRow row in _innerList)
				if (condition(row)) list.Add(row);
			return list;
		}

		/// <summary>
		/// Factory method for the current row factory to create a new POCO instance. Before using, read this https://docs.microsoft.com/en-us/dotnet/framework/performance/boxing-and-unboxing#the-cost-of-boxing-and-unboxing
		/// </summary>
		public static AreaUserInclusionRows CreateNew() 
		{
			return (AreaUserInclusionRows)ZenreTix.Factory.ClassFactory.Create(typeof(AreaUserInclusionRows));
		}
		
		public static async Task<AreaUserInclusionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToAreaUserInclusionRowsAsync(cancellationToken);
		}

		public static async Task<AreaUserInclusionRows> GetFromIdxAreaIdAsync(int areaId, CancellationToken cancellationToken = default)
		{
			// Loads the rows whose AreaId equals the argument, using the restriction built by
			// IdxAreaId.
			return await new IdxAreaId(areaId).ToAreaUserInclusionRowsAsync(cancellationToken);
		}

		public static async Task<AreaUserInclusionRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateId(associateId).ToAreaUserInclusionRowsAsync(cancellationToken);
		}

		public static async Task<AreaUserInclusionRows> GetFromReaderAsync(SoDataReader reader, AreaUserInclusionTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			AreaUserInclusionRows result = CreateNew();
			// Reads until the reader is exhausted, so an empty reader gives an empty list. Every
			// row is built with the given tableInfo.
			while (await reader.ReadAsync(cancellationToken)) 
			{
				result.Add(AreaUserInclusionRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		
		public new AreaUserInclusionRow this[int index]
		{
			// Hides the base indexer to return the typed row; an index out of range fails in the
			// inner list.
			get { return (AreaUserInclusionRow)_innerList[index]; }
		}

		public int Add(AreaUserInclusionRow row)
		{
			return base.Add(row);
		}
		
		public AreaUserInclusionRows AddRange(System.Collections.Generic.IEnumerable<AreaUserInclusionRow> rows)
		{
			// Rows go through base.Add one by one, and the list itself is returned so calls can be
			// chained.
			foreach (AreaUserInclusionRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Adds a new empty AreaUserInclusionRow to the end of the collection.
		/// </summary>
		/// <returns>Returns the AreaUserInclusionRow that was added.</returns>
		public AreaUserInclusionRow AddNew()
		{
			// CreateChild, not ClassFactory directly, is used so the row receives the index key
			// before it is added.
			AreaUserInclusionRow row = (AreaUserInclusionRow)CreateChild();
			base.Add(row);
			return row;
		}
		
		public void Remove(AreaUserInclusionRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			AreaUserInclusionRow row = (AreaUserInclusionRow)ZenreTix.Factory.ClassFactory.Create(typeof(AreaUserInclusionRow));
			
			// If this collection has an index, transfer current security from the index restriction to the new row before updating the row with the index value.
			if (_idx != null)
			{
				ZenreTix.CRM.Security.SentryCollection transferSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(transferSentries);
			}
			return row;
		}
		
		public AreaUserInclusionRow[] ToArray()
		{
			// Copies the rows into a new typed array; later changes to the list do not affect it.
			return (AreaUserInclusionRow[])this._innerList.ToArray(typeof(AreaUserInclusionRow));
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Prints the count, then at most five rows on their own lines, then "..." if more
			// remain. With 7 rows the output is "7 :", five row lines and a line "...".
			sb.AppendFormat("{0} :", Count);
			for(int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
		
		[ExcludeFromCodeCoverage]
		public abstract class AreaUserInclusionRowsIdx : AreaUserInclusionRow.AreaUserInclusionRowIdxBase
		{
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxAreaId : AreaUserInclusionRowsIdx
		{
			private int _areaId;

			public IdxAreaId(int areaId)
			{
				this._areaId = areaId;
			}

			public int AreaId
			{
				get { return _areaId; }
				set 
				{ 
					_areaId = value;
					// Only the setter raises OnIndexChanged; the value given to the constructor
					// does not.
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Writes the index key into a new row so that row matches this index's restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AreaUserInclusionRow)baseRow).AreaId = _areaId;
			}

			protected override Restriction InnerRestriction 
			{ 
				// The restriction is rebuilt on each read, so it always uses the current _areaId.
				get { return TableInfo.AreaId.Equal(S.Parameter(_areaId)); } 
			} 
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateId : AreaUserInclusionRowsIdx
		{
			private int _associateId;

			public IdxAssociateId(int associateId)
			{
				this._associateId = associateId;
			}

			public int AssociateId
			{
				get { return _associateId; }
				set 
				{ 
					_associateId = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Same role as in IdxAreaId, for the associate key.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AreaUserInclusionRow)baseRow).AssociateId = _associateId;
			}

			protected override Restriction InnerRestriction 
			{ 
				get { return TableInfo.AssociateId.Equal(S.Parameter(_associateId)); } 
			} 
		}
		

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AreaUserInclusionRowsIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or one of the combine methods runs.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The ordering object is created once and exposed without a setter, so callers add
				// to this same instance.
				this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy(); 
			}
        
			/// <summary>
			/// A custom search has no single key, so new rows are left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction 
			{ 
				get { return _restriction; } 
			} 

			protected override OrderBy InnerOrderBy 
			{
				get 
				{ 
					return _orderBy;
				}
			} 

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; } 
			}
			
			public OrderBy OrderBy
			{ 
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the argument; later calls wrap the existing restriction,
			/// so grouping follows call order. And(a), And(b), Or(c) gives (a And b) Or c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
					return;
				}
				this._restriction = this._restriction.And(rightHandSide);
			}
			/// <summary>
			/// Same null handling as RestrictionAnd, combining with Or instead.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
					return;
				}
				this._restriction = this._restriction.Or(rightHandSide);
			}
		}
	}
}

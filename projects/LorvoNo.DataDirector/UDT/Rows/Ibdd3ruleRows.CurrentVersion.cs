/*
 * Keeps a typed list of Ibdd3ruleRow objects on top of TableRowsBase. The nested index classes
 * describe which rows a collection stands for by giving an SQL restriction. They also stamp that
 * key onto new rows: CreateChild passes each new row to the index's UpdateRow before AddNew adds
 * it. The static GetFrom methods turn an index or query object into a collection through an
 * explicit cast.
 */
namespace LorvoNo.DataDirector.UDT.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Rows;
	using ZenreTix.Factory;
	using LorvoNo.DataDirector.UDT.Data;
	
	public class Ibdd3ruleRows : TableRowsBase
	{
		internal Ibdd3ruleRows(Ibdd3ruleRow.Ibdd3ruleRowIdxBase idx) : base(idx)
		{
		}
		
		/// <summary>
		/// This overload loads rows straight away through RowsLoad; the single-argument constructor
		/// leaves loading to the caller.
		/// </summary>
		internal Ibdd3ruleRows(Ibdd3ruleRow.Ibdd3ruleRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}
		
		public void ForEach(Action<Ibdd3ruleRow> whatToDo)
		{
			foreach(Ibdd3ruleRow row in _innerList)
			{
				whatToDo(row);
			}
		}
		
		/// <summary>
		/// Returns the first match in list order, or null when no row matches, so callers must
		/// check for null.
		/// </summary>
		public Ibdd3ruleRow Find(Predicate<Ibdd3ruleRow> condition)
		{
			foreach(Ibdd3ruleRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			
			return null;
		}
		
		public Ibdd3ruleRows FindAll(Predicate<Ibdd3ruleRow> condition)
		{
			// Matches go into a collection obtained from CreateNew, not into this one; if nothing
			// matches, that collection is returned with nothing added.
			Ibdd3ruleRows found = CreateNew();

			foreach(Ibdd3ruleRow row in _innerList)
			{
				if (condition(row))
				{
					found.Add(row);
				}
			}
			
			return found;
		}
		
		public abstract class Ibdd3ruleRowsIdx : Ibdd3ruleRow.Ibdd3ruleRowIdxBase
		{
			protected Ibdd3ruleRowsIdx() : base()
			{
			}
		}
		
		/// <summary>
		/// select * from ibdd3rule Where "RegisteredAssociateId" = @RegisteredAssociateId
		/// </summary>
		public sealed class IdxRegisteredAssociateId : Ibdd3ruleRowsIdx
		{
			private int _registeredAssociateId = default(int);
			
			public IdxRegisteredAssociateId(int registeredAssociateId) : base()
			{
				_registeredAssociateId = registeredAssociateId;
			}
			
			public int RegisteredAssociateId
			{
				get
				{
					return _registeredAssociateId;
				}
				set
				{
					// The constructor sets the field directly, but the setter also calls
					// OnIndexChanged so the base class is told that the key changed.
					_registeredAssociateId = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// CreateChild calls this, so a row made by AddNew gets the key this index filters on;
			/// an index built with 42 gives a new row with RegisteredAssociateId 42.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (Ibdd3ruleRow)baseRow;

				row.RegisteredAssociateId = _registeredAssociateId;
			}
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
				
					ZenreTix.Data.SQL.Restriction aresult = null;

					// The key is passed as a query parameter built with S.Parameter, not as a
					// literal.
					aresult = TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId));
					return aresult;
				}
			}
		}
		
		/// <summary>
		/// select * from ibdd3rule Where "UpdatedAssociateId" = @UpdatedAssociateId
		/// </summary>
		public sealed class IdxUpdatedAssociateId : Ibdd3ruleRowsIdx
		{
			private int _updatedAssociateId = default(int);
			
			public IdxUpdatedAssociateId(int updatedAssociateId) : base()
			{
				_updatedAssociateId = updatedAssociateId;
			}
			
			public int UpdatedAssociateId
			{
				get
				{
					return _updatedAssociateId;
				}
				set
				{
					_updatedAssociateId = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (Ibdd3ruleRow)baseRow;

				row.UpdatedAssociateId = _updatedAssociateId;
			}
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
				
					ZenreTix.Data.SQL.Restriction aresult = null;

					aresult = TableInfo.UpdatedAssociateId.Equal(S.Parameter(_updatedAssociateId));
					return aresult;
				}
			}
		}
		
		/// <summary>
		/// Create your own search in a table.
		/// </summary>
		public sealed class CustomSearch : Ibdd3ruleRowsIdx
		{
			ZenreTix.Data.SQL.Restriction _restriction = null;
			ZenreTix.Data.SQL.OrderBy _orderBy = null;
			
			public CustomSearch() : base()
			{ 
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no single key column, so new rows are left as created.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}
			
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			public ZenreTix.Data.SQL.Restriction Restriction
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
			
			/// <summary>
			/// There is no setter; the OrderBy created in the constructor is the one InnerOrderBy
			/// returns, so callers add to it rather than replace it.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// The first call only stores the given restriction; later calls wrap the existing one,
			/// so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds a.Or(b).And(c).
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		
		/// <summary>
		/// Return records from the custom query in a table row collection object.
		/// </summary>
		public static Ibdd3ruleRows GetFromCustomSearch(CustomSearch query)
		{
			// The query object itself is converted into the collection.
			return (Ibdd3ruleRows)query;
		}
		
		/// <summary>
		/// select * from ibdd3rule Where "RegisteredAssociateId" = @RegisteredAssociateId
		/// </summary>
		public static Ibdd3ruleRows GetFromIdxRegisteredAssociateId(int registeredAssociateId)
		{
			return  (Ibdd3ruleRows)new IdxRegisteredAssociateId(registeredAssociateId);
		}
		
		/// <summary>
		/// select * from ibdd3rule Where "UpdatedAssociateId" = @UpdatedAssociateId
		/// </summary>
		public static Ibdd3ruleRows GetFromIdxUpdatedAssociateId(int updatedAssociateId)
		{
			return  (Ibdd3ruleRows)new IdxUpdatedAssociateId(updatedAssociateId);
		}
		
		/// <summary>
		/// Calls Read until it returns false, so the reader is fully consumed; every row is built
		/// with the same tableInfo.
		/// </summary>
		public static Ibdd3ruleRows GetFromReader(ZenreTix.Data.SoDataReader reader, Ibdd3ruleTableInfo tableInfo)
		{
			Ibdd3ruleRows rows = CreateNew();
			
			while(reader.Read())
			{
				rows.Add(Ibdd3ruleRow.GetFromReader(reader, tableInfo));
			}

			return rows;
		}
		
		/// <summary>
		/// Hides the base indexer so rows come back typed; the cast assumes every entry is an
		/// Ibdd3ruleRow.
		/// </summary>
		public new Ibdd3ruleRow this[int index]
		{
			get{return (Ibdd3ruleRow)_innerList[index];}
		}

		public int Add(Ibdd3ruleRow row)
		{
			return base.Add(row);
		}
		
		/// <summary>
		/// Returns this so calls can be chained.
		/// </summary>
		public Ibdd3ruleRows AddRange(IEnumerable<Ibdd3ruleRow> rows)
		{
			foreach(Ibdd3ruleRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}
		
		/// <summary>
		/// CreateChild applies the index key before the row is added.
		/// </summary>
		public Ibdd3ruleRow AddNew()
		{
			Ibdd3ruleRow row = (Ibdd3ruleRow)CreateChild();
			base.Add(row);
			return row;
		}
		
		public void Remove(Ibdd3ruleRow row)
		{
			base.Remove(row);
		}
		
		protected override TableRowBase CreateChild()
		{
			// The row type is created through ClassFactory rather than with new; when there is no
			// index, the row is returned unchanged.
			Ibdd3ruleRow row = (Ibdd3ruleRow)ClassFactory.Create(typeof(Ibdd3ruleRow));
			
			if (_idx != null)
			{
				_idx.UpdateRow(row);
			}
			
			return row;
		}
		
		public static Ibdd3ruleRows CreateNew()
		{
			return (Ibdd3ruleRows)ClassFactory.Create(typeof(Ibdd3ruleRows));
		}
		
		public Ibdd3ruleRow[] ToArray()
		{
			return (Ibdd3ruleRow[])_innerList.ToArray(typeof(Ibdd3ruleRow));
		}
		
		/// <summary>
		/// Shows the count and at most the first five rows; with 7 rows the output is "7 :", five
		/// row lines and then a line with "...".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			
			builder.AppendFormat("{0} :", Count);
			for(int i = 0; i < Math.Min(5, Count); i++)
			{
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			
			if (Count > 5)
			{
				builder.AppendFormat("{0}...", Environment.NewLine);
			}
			
			
			return builder.ToString();
		}
		
	}
}

using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;


using LorvoNo.DataDirector.UDT.Data;
namespace LorvoNo.DataDirector.UDT.Rows
{
	public class Ibdd3usroRows : TableRowsBase
	{

				internal Ibdd3usroRows(Ibdd3usroRow.Ibdd3usroRowIdxBase idx) : base(idx)
		{
		}
		


		internal Ibdd3usroRows(Ibdd3usroRow.Ibdd3usroRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

		
		/// <summary>
		/// Use this function to execute an action on each row in the container
		/// </summary>
		/// <param name="whatToDo">The action to be executed for each row.</param>
		public void ForEach(Action<Ibdd3usroRow> whatToDo)
		{
			foreach (Ibdd3usroRow row in _innerList)
			whatToDo(row);
		}

		/// <summary>
		/// Use this function to find an item in the container.
		/// </summary>
		/// <param name="condition">The condition function that describes the item you are after.</param>
		public Ibdd3usroRow Find(Predicate<Ibdd3usroRow> condition)
		{
			foreach (Ibdd3usroRow row in _innerList)
			if (condition(row))
			return row;

			// Null means no row matched; the first match in list order wins.
			return null;
		}

		/// <summary>
		/// Finds all items in this container that fullfil the condition given as a parameter and returns a new container with these items in it.
		/// </summary>
		/// <param name="condition">The condition that describes the items you are after.</param>
		public Ibdd3usroRows FindAll(Predicate<Ibdd3usroRow> condition)
		{
			// The new container shares the row objects, so changes to a found row also show in
			// this one.
			Ibdd3usroRows found = CreateNew();
			
			foreach (Ibdd3usroRow row in _innerList)
			if (condition(row))
			found.Add(row);
			
			return found;
		}
				public static Ibdd3usroRows CreateNew()
				{
					// Created through ClassFactory rather than new, so a registered subclass can
					// replace this container; FindAll and GetFromReader depend on this too.
					return (Ibdd3usroRows)ClassFactory.Create(typeof(Ibdd3usroRows));
				}

		public static Ibdd3usroRows GetFromCustomSearch(CustomSearch query)
			{
				// The conversion from an index object to rows happens in an operator defined
				// elsewhere; the query runs at that point, not when the search is built.
				Ibdd3usroRows rows = (Ibdd3usroRows) query;
				return rows;
			}

static public Ibdd3usroRows GetFromIdxRegisteredAssociateId(Int32 registeredAssociateId)
			{
				// Casting the index object loads every row whose registered associate equals the
				// given id.
				return (Ibdd3usroRows)new IdxRegisteredAssociateId(registeredAssociateId);
			}

static public Ibdd3usroRows GetFromIdxUpdatedAssociateId(Int32 updatedAssociateId)
			{
				return (Ibdd3usroRows)new IdxUpdatedAssociateId(updatedAssociateId);
			}

		public static Ibdd3usroRows GetFromReader(SoDataReader reader, Ibdd3usroTableInfo tableInfo)
		{

			Ibdd3usroRows rows = CreateNew();

			// Reads the reader to its end; an empty result gives an empty container, never null.
			while (reader.Read())
			{
				rows.Add(Ibdd3usroRow.GetFromReader(reader, tableInfo));
			}

			return rows;
		}		
		
		public Ibdd3usroRow this[int index]
		{
			get{ return (Ibdd3usroRow)_innerList[index];}
		}
	
		public int Add(Ibdd3usroRow row)
		{
			return base.Add(row);
		}
		
		public Ibdd3usroRows AddRange(IEnumerable<Ibdd3usroRow> rows)
        {
            foreach(Ibdd3usroRow row in rows)
                base.Add(row);

            return this;
        }

		public Ibdd3usroRow AddNew()
		{
			// CreateChild stamps the index key on the new row, so rows added to an
			// associate-filtered container already carry that associate id.
			Ibdd3usroRow row = (Ibdd3usroRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(Ibdd3usroRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// When the container came from an index, the index copies its key values onto the row; a
		/// container made by CreateNew has no index and leaves the row blank.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			Ibdd3usroRow row = (Ibdd3usroRow)ClassFactory.Create(typeof(Ibdd3usroRow));
			if(_idx != null)
			{
				_idx.UpdateRow(row);
			}
			return row;
		}

		
		//////////////////////////////////////////////////////////////////////////
		// Strongly typed convenience methods 
		//////////////////////////////////////////////////////////////////////////
		public Ibdd3usroRow[] ToArray()
		{
			return (Ibdd3usroRow[])(_innerList.ToArray(typeof(Ibdd3usroRow)));
		}
		
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.AppendFormat("{0} :", this.Count);

			// Lists at most five rows; for seven rows the text is the count, five rows and a
			// closing "...".
			for(int i = 0; i < Math.Min(5, this.Count); i++)
			{
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
			}

			if(this.Count > 5)
				result.AppendFormat("{0}...", Environment.NewLine);

			return result.ToString();
		}

		public abstract class Ibdd3usroRowsIdx : Ibdd3usroRow.Ibdd3usroRowIdxBase
		{
			protected Ibdd3usroRowsIdx()
			{
			}
		}
		
		public sealed class IdxRegisteredAssociateId : Ibdd3usroRowsIdx
		{
			private int _registeredAssociateId;
			
			public IdxRegisteredAssociateId(int registeredAssociateId)
			{
				_registeredAssociateId = registeredAssociateId;
			}
			
			public Int32 RegisteredAssociateId
			{
				get{ return _registeredAssociateId; }
				set
				{
					_registeredAssociateId = value;
					// Changing the key signals the base index so that dependent state can react;
					// the constructor sets the field directly and raises nothing.
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				Ibdd3usroRow row = (Ibdd3usroRow)baseRow;
				row.RegisteredAssociateId = _registeredAssociateId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// The id is sent as a query parameter, not embedded in the SQL text.
					restriction = TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId));
					return restriction;
				}
			}
		}

		public sealed class IdxUpdatedAssociateId : Ibdd3usroRowsIdx
		{
			private int _updatedAssociateId;
			
			public IdxUpdatedAssociateId(int updatedAssociateId)
			{
				_updatedAssociateId = updatedAssociateId;
			}
			
			public Int32 UpdatedAssociateId
			{
				get{ return _updatedAssociateId; }
				set
				{
					_updatedAssociateId = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				Ibdd3usroRow row = (Ibdd3usroRow)baseRow;
				row.UpdatedAssociateId = _updatedAssociateId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					restriction = TableInfo.UpdatedAssociateId.Equal(S.Parameter(_updatedAssociateId));
					return restriction;
				}
			}
		}

		public sealed class CustomSearch : Ibdd3usroRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form restriction gives no single key value to copy, so new rows are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				// Null until a restriction is set or added.
				get { return _restriction; }
			}
	
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy;}
			}

			/// <summary>
			/// Use this property to set a restriction for the query.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Use this property to set a order by for the query.
			/// </summary>
			public OrderBy OrderBy
			{
				// No setter: callers add sort terms to the object created in the constructor.
				get { return _orderBy; }
			}
		   
			/// <summary>
			/// Adds a restriction to the query. Any existing restrictions setup to be evaluated before rightHandSide should be passed as this parameter.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the argument, so the result never holds a null
				// operand.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Adds a restriction to the query. Any existing restrictions setup to be evaluated before rightHandSide should be passed as this parameter.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The new term is combined with the whole existing expression, so A And B then Or
				// C becomes (A And B) Or C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		   
		}
	}
}

using System;
using System.Text;
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Collections;
using LorvoNo.DataDirector.UDT.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace LorvoNo.DataDirector.UDT.Rows
{
    /// <summary>
    /// Collections class for dynamically generated table IBDD3USRO.
    /// </summary>
	public class IBDD3USRORows:TableRowsBase
	{
		internal IBDD3USRORows(IBDD3USRORow.IBDD3USRORowIdxBase idx) : base(idx)
		{
		}

		internal IBDD3USRORows(IBDD3USRORow.IBDD3USRORowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) :
			 this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

		/// <summary>
		/// iterates over the rows contained in this rows, and passes each row to 
		/// the System.Action delegate
		/// </summary>
		public void ForEach(Action<IBDD3USRORow> whatToDo)
		{
			foreach(IBDD3USRORow row in _innerList)
			{
				whatToDo.Invoke(row);
			}
		}

		/// <summary>
		/// searches the rows contained in this rows, and returns the first
		/// row that satisfies the System.Predicate delegate method
		/// </summary>
		public IBDD3USRORow Find(Predicate<IBDD3USRORow> condition)
		{
			foreach(IBDD3USRORow row in this._innerList)
			{
				if (condition.Invoke(row))
					return row;
			}
			return null;
		}

		/// <summary>
		/// searches the rows contained in this rows, and returns a list of rows
		/// that satisfies the System.Predicate delegate method
		/// </summary>
		public IBDD3USRORows FindAll(Predicate<IBDD3USRORow> condition)
		{
			// Matching rows are added to a new empty collection, so the result has no index and
			// later AddNew calls on it do not preset any column.
			IBDD3USRORows result = IBDD3USRORows.CreateNew();
			foreach(IBDD3USRORow row in _innerList)
			{
				if (condition.Invoke(row))
					result.Add(row);
			}
			return result;
		}
		
		/// <summary>
		/// Create an empty IBDD3USRORows.
		/// </summary>
		public static IBDD3USRORows CreateNew()
		{
			return (IBDD3USRORows)Factory.ClassFactory.Create(typeof(IBDD3USRORows));
		}

		/// <summary>
		/// Gets IBDD3USRO rows with a custom search expression.
		/// </summary>
		public static IBDD3USRORows GetFromCustomSearch(CustomSearch query)
		{
			// The cast runs the index's conversion to a rows collection, which applies the
			// restriction and order held by the query.
			IBDD3USRORows theRows = (IBDD3USRORows)query;
			return theRows;
		}
		/// <summary>
		/// Get a collection with possible indexing.
		/// </summary>
		/// <param name="RegisteredAssociateId">Index on registered_associate_id.</param>
		public static IBDD3USRORows GetFromIdxRegisteredAssociateId(int RegisteredAssociateId)
		{
			IBDD3USRORow.IBDD3USRORowIdxBase idx;

			// Only an equality test on registered_associate_id is applied. For example, 12 selects
			// the rows created by associate 12.
			idx = new IdxRegisteredAssociateId(RegisteredAssociateId);

			return (IBDD3USRORows)idx;
		}
		/// <summary>
		/// Get a collection with possible indexing.
		/// </summary>
		/// <param name="UpdatedAssociateId">Index on updated_associate_id.</param>
		public static IBDD3USRORows GetFromIdxUpdatedAssociateId(int UpdatedAssociateId)
		{
			IBDD3USRORow.IBDD3USRORowIdxBase idx;

			idx = new IdxUpdatedAssociateId(UpdatedAssociateId);

			return (IBDD3USRORows)idx;
		}
		/// <summary>
		/// For internal use only, no indexing possible.
		/// </summary>
		public static IBDD3USRORows GetFromReader(ZenreTix.Data.SoDataReader reader, IBDD3USROTableInfo tableInfo)
		{
			// Reads every remaining record from the reader's current position. An empty reader
			// gives an empty collection, never null.
			IBDD3USRORows theRows = CreateNew();
			while(reader.Read())
			{
				theRows.Add(IBDD3USRORow.GetFromReader(reader, tableInfo));
			}
			return theRows;
		}

		/// <summary>
		/// Get a row with a certain index in the rows collection.
		/// </summary>
		public new IBDD3USRORow this[int index]
		{
			get
			{
				return (IBDD3USRORow)_innerList[index];
			}
		}

		/// <summary>
		/// Add an externally-defined row.
		/// </summary>
		/// <param name="row">Row to add</param>
		public int Add(IBDD3USRORow row)
		{
			return base.Add(row );
		}

		/// <summary>
		/// Add a new, correctly instantiated row with correct indexing.
		/// </summary>
		public IBDD3USRORow AddNew()
		{
			IBDD3USRORow row = (IBDD3USRORow)CreateChild();
			base.Add(row);
			return row;
		}
		/// <summary>
		/// Remove a row from the collection.
		/// </summary>
		/// <param name="row"></param>
		public void Remove(IBDD3USRORow row)
		{
			base.Remove(row);
		}
		/// <summary>
		/// Create a row of the correct type for this collection.
		/// </summary>
		/// <returns>The newly created row.</returns>
		protected override TableRowBase CreateChild()
		{
			IBDD3USRORow row = (IBDD3USRORow)Factory.ClassFactory.Create( typeof(IBDD3USRORow) );
			// Rows added through AddNew take the index value. For example, a collection indexed by
			// UpdatedAssociateId 7 gives each new row an UpdatedAssociateId of 7. CustomSearch
			// leaves rows unchanged.
			if (_idx != null)
				_idx.UpdateRow(row);

			return row;
		}
		/// <summary>
		/// Convert to a normal array.
		/// </summary>
		public IBDD3USRORow[] ToArray()
		{
			// The typed overload is needed so the result is an IBDD3USRORow[] and not an object[],
			// because the cast would fail on an object[].
			return (IBDD3USRORow[])_innerList.ToArray(typeof(IBDD3USRORow));
		}

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", this.Count);
            // Lists at most five rows after the count, so a large collection does not produce a
            // huge string. For example, 8 rows print as "8 :", five rows, then "...".
            for (int i = 0; i < Math.Min(5, this.Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (this.Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

		/// <summary>
		/// Base class for index classes.
		/// </summary>
		public abstract class IBDD3USRORowsIdx:IBDD3USRORow.IBDD3USRORowIdxBase
		{
			//protected this constructor ensures that IBDD3USRORowsIdx can not be instantiated directly, only by it's subclass.
			protected IBDD3USRORowsIdx(){}
		}
		/// <summary>
		/// Class used to build a query for indexed collection.
		/// </summary>
		public sealed class IdxRegisteredAssociateId:IBDD3USRORows.IBDD3USRORowsIdx
		{
			private Int32 _registered_associate_id;
			/// <summary>
			/// Constructor for standard collection that is indexed on RegisteredAssociateId.
			/// </summary>
			/// <param name="RegisteredAssociateId">Index used to filter on registered_associate_id.</param>
			public IdxRegisteredAssociateId(Int32 RegisteredAssociateId)
			{
				_registered_associate_id = RegisteredAssociateId;
			}

			/// <summary>
			/// Property for indexing.
			/// </summary>
			public Int32 RegisteredAssociateId
			{
				get
				{
					return _registered_associate_id;
				}
				set
				{
					_registered_associate_id = value;
					// Reports the change so that anything depending on this index can react to the
					// new value.
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// Update one row with the index values.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3USRORow row = (IBDD3USRORow)baseRow;
				row.RegisteredAssociateId = _registered_associate_id;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction theRestriction = null;
					theRestriction = base.TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registered_associate_id));
					return theRestriction;
				}
			}
		}
		/// <summary>
		/// Class used to build a query for indexed collection.
		/// </summary>
		public sealed class IdxUpdatedAssociateId:IBDD3USRORows.IBDD3USRORowsIdx
		{
			private Int32 _updated_associate_id;
			/// <summary>
			/// Constructor for standard collection that is indexed on UpdatedAssociateId.
			/// </summary>
			/// <param name="UpdatedAssociateId">Index used to filter on updated_associate_id.</param>
			public IdxUpdatedAssociateId(Int32 UpdatedAssociateId)
			{
				_updated_associate_id = UpdatedAssociateId;
			}

			/// <summary>
			/// Property for indexing.
			/// </summary>
			public Int32 UpdatedAssociateId
			{
				get
				{
					return _updated_associate_id;
				}
				set
				{
					_updated_associate_id = value;
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// Update one row with the index values.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3USRORow row = (IBDD3USRORow)baseRow;
				row.UpdatedAssociateId = _updated_associate_id;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction theRestriction = null;
					theRestriction = base.TableInfo.UpdatedAssociateId.Equal(S.Parameter(_updated_associate_id));
					return theRestriction;
				}
			}
		}
		/// <summary>
		/// Class used to build a given query for any collection.
		/// </summary>
		public sealed class CustomSearch:IBDD3USRORows.IBDD3USRORowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructor that can be used for queries on any collection.
			/// </summary>
			public CustomSearch()
			{
				// Starts with an empty order-by so OrderBy is never null and callers can add sort
				// columns to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Update one row with the index values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// CustomSearch is not indexed at all.
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// When null, no restriction is applied, so the query covers the whole table.
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Restriction for this filter.
			/// </summary>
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

			/// <summary>
			/// Order by for this filter.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Logical AND restriction with the specified restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the given restriction. Later calls combine it with
				// what is already there, left to right, so And and Or mixed in one query group in
				// the order of the calls.
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}

			/// <summary>
			/// Logical OR restriction with the specified restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}

		}
	}
}

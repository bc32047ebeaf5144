namespace LorvoNo.DataDirector.UDT.Rows
{
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data.SQL;

	using LorvoNo.DataDirector.UDT.Data;
	using System;

	/// <summary>
	/// TableRows class for the "ibdd3user" table.
	/// </summary>
    public class IBDD3USERRows : TableRowsBase
    {
        /// <summary>
        /// The index decides which rows this collection stands for; a null index means an
        /// unrestricted, free-standing collection.
        /// </summary>
        internal IBDD3USERRows(IBDD3USERRow.IBDD3USERRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Rows are loaded right after construction, so building with a handler factory queries the
        /// database at once.
        /// </summary>
        internal IBDD3USERRows(IBDD3USERRow.IBDD3USERRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory  ) : this(idx)
        {
            this.RowsLoad(tableRowHandlerFactory);
        }

		/// <summary>
		/// Performs the specified action on each row in the collection
		/// </summary>
		/// <param name="whatToDo">The action to perform</param>
		public void ForEach(System.Action<IBDD3USERRow> whatToDo)
		{
			// The action must not add or remove rows, because the list is being enumerated.
			foreach(IBDD3USERRow tableRowInstance in _innerList)
			{
				whatToDo(tableRowInstance);
			}
		}

		/// <summary>
		/// Search for the first row in the collection, that satisfy the condition.
		/// </summary>
		/// <param name="condition">The condition for callback.</param>
		/// <returns>The found row or null.</returns>
		public IBDD3USERRow Find(Predicate<IBDD3USERRow> condition)
		{
			// Rows are tested in list order, so the earliest match is returned; with no match or
			// an empty list the result is null.
			foreach(IBDD3USERRow tableRowInstance in _innerList)
			{
				if (condition(tableRowInstance))
				{
					return tableRowInstance;
				}
			}
			return null;
		}
		/// <summary>
		/// Search in the collection for rows matching the condition.
		/// </summary>
		/// <param name="condition">The condition for callback.</param>
		/// <returns>A table rows collection containing the found rows.</returns>
		public IBDD3USERRows FindAll(Predicate<IBDD3USERRow> condition)
		{
			// The result is a separate collection with no index, but it holds the same row
			// objects, so changes to a found row show in both.
			IBDD3USERRows whatWasFound = CreateNew();
			foreach(IBDD3USERRow tableRowInstance in _innerList)
			{
				if (condition(tableRowInstance))
				{
					whatWasFound.Add(tableRowInstance);
				}
			}
			return whatWasFound;
		}

		/// <summary>
		/// Creates a new collection of IBDD3USERRows which you can use go get rows from the database
		/// </summary>
		public static IBDD3USERRows CreateNew()
		{
			return (IBDD3USERRows) ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3USERRows));
		}

		/// <summary>
		/// Query the database for rows using the specified custom search.
		/// </summary>
		/// <param name="query">The custom search to use when getting rows from the database</param>
		public static IBDD3USERRows GetFromCustomSearch(CustomSearch query)
		{
			// This cast goes through a conversion from the index type that is declared outside
			// this file; the query is run then.
			IBDD3USERRows result = (IBDD3USERRows)query;

			return result;
		}

		/// <summary>
		/// Create a new collection of IBDD3USERRows, filled with rows from the database
		/// where RegisteredAssociateId == the specified parameter.
		/// </summary>
		public static IBDD3USERRows GetFromIdxRegisteredAssociateId(int RegisteredAssociateId)
		{
			// The index is converted to a collection, which loads rows whose
			// registered_associate_id equals the value.
			return (IBDD3USERRows) new IdxRegisteredAssociateId(RegisteredAssociateId);
		}

		/// <summary>
		/// Create a new collection of IBDD3USERRows, filled with rows from the database
		/// where UpdatedAssociateId == the specified parameter.
		/// </summary>
		public static IBDD3USERRows GetFromIdxUpdatedAssociateId(int UpdatedAssociateId)
		{
			return (IBDD3USERRows) new IdxUpdatedAssociateId(UpdatedAssociateId);
		}


		/// <summary>
		/// Fill the collection with data from the reader.
		/// </summary>
		/// <param name="reader">The reader to get the data from.</param>
		/// <param name="tableInfo">The submitted tableInfo.</param>
		public static IBDD3USERRows GetFromReader(ZenreTix.Data.SoDataReader reader, IBDD3USERTableInfo tableInfo) 
		{
			IBDD3USERRows baseRows = CreateNew();
			// Reads until the reader is exhausted; each row is built from the current record, and
			// the caller keeps ownership of the reader.
			while(reader.Read()) 
			{
				baseRows.Add(IBDD3USERRow.GetFromReader(reader, tableInfo));
			}
			return baseRows;
		}
		
		public IBDD3USERRow this[int index]
		{
			get 
			{
				// An index outside the list range throws from the inner list.
				return (IBDD3USERRow) _innerList[index];
			}
		}

		/// <summary>
		/// Add the supplied row to the collection.
		/// </summary>
		/// <param name="row">The row to add.</param>
		public int Add(IBDD3USERRow row)
		{
			return base.Add(row);
		}
		
		/// <summary>
		/// Creates a new row and adds it to the collection.
		/// </summary>
		public IBDD3USERRow AddNew()
		{
			// CreateChild copies the index key into the new row, so a row added to an index-backed
			// collection already matches its restriction.
			IBDD3USERRow rowToCreate = (IBDD3USERRow)CreateChild();
			Add(rowToCreate);
			return rowToCreate;
		}
		
		/// <summary>
		/// Remove the supplied row from the collection.
		/// </summary>
		public void Remove(IBDD3USERRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new IBDD3USERRow instance. 
		/// </summary>
		/// <returns>The newly created row instance</returns>
		protected override TableRowBase CreateChild()
		{
			IBDD3USERRow row = (IBDD3USERRow) ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3USERRow));
			// Without an index there are no key values to copy, and the row stays blank.
			if( _idx != null ) 
			{
				_idx.UpdateRow(row);
			}
			return row;
		}

		/// <summary>
		/// Converts the collection to an array.
		/// </summary>
		public IBDD3USERRow[] ToArray()
		{
			IBDD3USERRow[] result = (IBDD3USERRow[])_innerList.ToArray(typeof(IBDD3USERRow));
			return result;
		}

		/// <summary>
		/// Returns a string that represents the collection.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.AppendFormat("{0} :", this.Count);
			// Only the first five rows are listed; with 8 rows the output is "8 :", five row lines
			// and then "...".
			for(int i= 0; i < Math.Min(5,this.Count); i ++)
				result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			if (this.Count > 5) result.AppendFormat("{0}...", System.Environment.NewLine);
			return result.ToString();
		}

		/// <summary>
		/// Abstract base class for this tablerows idx
		/// </summary>
		public abstract class IBDD3USERRowsIdx : IBDD3USERRow.IBDD3USERRowIdxBase
		{
		}

		/// <summary>
		/// Tablerows idx class for "IBDD3USERRows.IdxRegisteredAssociateId"
		/// </summary>
		public sealed class IdxRegisteredAssociateId : IBDD3USERRowsIdx
		{
			/// <summary>
			/// Field "registered_associate_id"
			/// </summary>
			private int _registered_associate_id;
				
			/// <summary>
			/// Creates a IdxRegisteredAssociateId.
			/// </summary>
			public IdxRegisteredAssociateId(int RegisteredAssociateId)
			{
				_registered_associate_id = RegisteredAssociateId;
			}
			


			/// <summary>
			/// Field "registered_associate_id"
			/// </summary>
			public int RegisteredAssociateId
			{
				get {return _registered_associate_id;}
				set
				{
					_registered_associate_id = value;
					// Changing the key raises the index-changed notice so that owners can react to
					// the new restriction.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Updates a tableRow with the values from the idx
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3USERRow row = (IBDD3USERRow) baseRow;
				row.RegisteredAssociateId = _registered_associate_id;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction search = null;
					// The value is passed as an SQL parameter rather than put into the query text.
					search = TableInfo.RegisteredAssociateId.Equal(ZenreTix.Data.S.Parameter(_registered_associate_id));
					return search;
				}
			}

		}

		/// <summary>
		/// Tablerows idx class for "IBDD3USERRows.IdxUpdatedAssociateId"
		/// </summary>
		public sealed class IdxUpdatedAssociateId : IBDD3USERRowsIdx
		{
			/// <summary>
			/// Field "updated_associate_id"
			/// </summary>
			private int _updated_associate_id;
				
			/// <summary>
			/// Creates a IdxUpdatedAssociateId.
			/// </summary>
			public IdxUpdatedAssociateId(int UpdatedAssociateId)
			{
				_updated_associate_id = UpdatedAssociateId;
			}
			


			/// <summary>
			/// Field "updated_associate_id"
			/// </summary>
			public int UpdatedAssociateId
			{
				get {return _updated_associate_id;}
				set
				{
					_updated_associate_id = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Updates a tableRow with the values from the idx
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3USERRow row = (IBDD3USERRow) baseRow;
				// Keeps new rows consistent with this index's key.
				row.UpdatedAssociateId = _updated_associate_id;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction search = null;
					search = TableInfo.UpdatedAssociateId.Equal(ZenreTix.Data.S.Parameter(_updated_associate_id));
					return search;
				}
			}

		}

		/// <summary>
		/// Tablerows idx class for "IBDD3USERRows.CustomSearch"
		/// </summary>
		public sealed class CustomSearch : IBDD3USERRowsIdx
		{
			/// <summary>
			/// Database restriction declaration
			/// </summary>
			private Restriction _restriction;
				
			/// <summary>
			/// OrderBy declaration
			/// </summary>
			private OrderBy _orderBy;
				
			/// <summary>
			/// Creates a CustomSearch.
			/// </summary>
			public CustomSearch()
			{
				// The order list starts empty; callers add to it through OrderBy, which has no
				// setter.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy() ;
			}
			



			/// <summary>
			/// Updates a tableRow with the values from the idx
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// A null restriction means no where-clause filtering.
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
			/// Database restriction
			/// </summary>
			public Restriction Restriction 
			{ 
				get{return _restriction;}
				set{_restriction = value;}
			}
				
			/// <summary>
			/// OrderBy
			/// </summary>
			public OrderBy OrderBy{ get{return _orderBy;}}

			/// <summary>
			/// Join restrictions together in an and
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction, so no empty term is
				// ever combined.
				if (_restriction==null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// This appends with Or to the combined restriction so far, so A and B then or C gives
			/// (A and B) or C.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction==null)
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

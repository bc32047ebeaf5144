using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable IDE0055 // Formatting

	/// <summary>
	/// A collection of rows from the SORCriteria table.
	/// </summary>
    public class SORCriteriaRows : TableRowsBase
    {
		#region Constructors

		/// <summary>
		/// Use this constructor to create SORCriteriaRows that must be configured with an index.
		/// </summary>
		/// <param name="idx">The index to use to initialize this row.</param>
		internal SORCriteriaRows(SORCriteriaRow.SORCriteriaRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Creates a collection of rows and issues a select command to the database to retrieve all rows.
		/// </summary>
		/// <param name="idx">The index to use to initialize this row.</param>
		/// <param name="tableRowHandlerFactory">The ITableRowLoadHandlerFactory that creates handlers executed when the row is loaded.</param>
		internal SORCriteriaRows(SORCriteriaRow.SORCriteriaRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			// Loads immediately, so rows built through this constructor already hold the results
			// of the index's query.
			this.RowsLoad(tableRowHandlerFactory);
		}
		#endregion

		/// <summary>
		/// Executes an action for each SORCriteriaRow currently in the collection.
		/// </summary>
		/// <param name="whatToDo">A delegate to invoke.</param>
		public void ForEach(Action<SORCriteriaRow> whatToDo)
		{
			foreach (SORCriteriaRow row in this._innerList)
			{
				whatToDo(row);
			}
		}
		/// <summary>
		/// Finds the first row that satisfies a given condition.
		/// </summary>
		/// <param name="condition">A predicate to test each SORCriteriaRow.</param>
		/// <returns>A row that matches the condition.</returns>
		public SORCriteriaRow Find(Predicate<SORCriteriaRow> condition)
		{
			// Scans in collection order and stops at the first match; returns null when nothing
			// matches or the collection is empty.
			foreach (SORCriteriaRow row in this._innerList)
			{
				if (condition(row))
					return row;
			}
			return null;
		}
		/// <summary>
		/// Finds all rows that satisfy a given condition.
		/// </summary>
		/// <param name="condition">A predicate to test each SORCriteriaRow.</param>
		/// <returns>A collection of matching rows.</returns>
		public SORCriteriaRows FindAll(Predicate<SORCriteriaRow> condition)
		{
			// The result is a fresh collection built through the class factory, holding the same
			// row objects as this one rather than copies.
			SORCriteriaRows rows = CreateNew();

			foreach (SORCriteriaRow row in this._innerList)
			{
				if (condition(row))
					rows.Add(row);
			}

			return rows;
		}
		/// <summary>
		/// Creates a new SORCriteriaRows collection.
		/// </summary>
		/// <returns>A new but empty SORCriteriaRows collection.</returns>
		public static SORCriteriaRows CreateNew()
		{
			// Created through ClassFactory rather than new, so a registered replacement type can
			// be returned; the cast fails if that type is not a SORCriteriaRows.
			return (SORCriteriaRows)ClassFactory.Create(typeof(SORCriteriaRows));
		}

		#region Factory get methods

		/// <summary>
		/// Retrieves a collection of SORCriteriaRows based on a custom search.
		/// </summary>
		/// <param name="query">A CustomSearch object to control query.</param>
		/// <returns>The resulting rows or null.</returns>
		public static SORCriteriaRows GetFromCustomSearch(CustomSearch query)
		{
			// The cast relies on an explicit conversion from the index that runs the query; no
			// rows are fetched until this conversion happens.
			return (SORCriteriaRows)query;
		}
		/// <summary>
		/// Retrieves a collection of SORCriteriaRows based on an index.
		/// </summary>
		/// <param name="sORPublishId">The value to search for.</param>
		/// <returns>The resulting rows or null.</returns>
		public static SORCriteriaRows GetFromIdxSORPublishId(int sORPublishId)
		{
			// Constructing the index alone does nothing; the cast to SORCriteriaRows is what runs
			// the search by SORPublishId.
			return (SORCriteriaRows)new IdxSORPublishId(sORPublishId);
		}
		/// <summary>
		/// Retrieves a collection of SORCriteriaRows based on an index.
		/// </summary>
		/// <param name="sOROperatorsId">The value to search for.</param>
		/// <returns>The resulting rows or null.</returns>
		public static SORCriteriaRows GetFromIdxSOROperatorsId(int sOROperatorsId)
		{
			return (SORCriteriaRows)new IdxSOROperatorsId(sOROperatorsId);
		}
		/// <summary>
		/// Retrieves a collection of SORCriteriaRows based on an index.
		/// </summary>
		/// <param name="useIt">The value to search for.</param>
		/// <returns>The resulting rows or null.</returns>
		public static SORCriteriaRows GetFromIdxUseIt(short useIt)
		{
			return (SORCriteriaRows)new IdxUseIt(useIt);
		}
		/// <summary>
		/// Retrieves a collection of SORCriteriaRows based on an index.
		/// </summary>
		/// <param name="whereOrder">The value to search for.</param>
		/// <returns>The resulting rows or null.</returns>
		public static SORCriteriaRows GetFromIdxWhereOrder(short whereOrder)
		{
			return (SORCriteriaRows)new IdxWhereOrder(whereOrder);
		}

		/// <summary>
		/// Fetches the rows with the data reader.
		/// </summary>
		/// <param name="reader">The data reader.</param>
		/// <returns>The table rows.</returns>
		public static SORCriteriaRows GetFromReader(SoDataReader reader, SORCriteriaTableInfo tableInfo)
		{
			// Reads until the reader is exhausted and does not close it; an empty result gives an
			// empty collection, not null.
			SORCriteriaRows rows = CreateNew();

			while (reader.Read())
			{
				rows.Add(SORCriteriaRow.GetFromReader(reader, tableInfo));
			}

			return rows;
		}

		#endregion

		/// <summary>
		/// Collection indexer.
		/// </summary>
		public new SORCriteriaRow this[int index]
		{
			get { return (SORCriteriaRow)this._innerList[index]; }
		}

        #region Contents

		/// <summary>
		/// Adds a row to the end of the  collection.
		/// </summary>
		/// <param name = "row" >The SORCriteriaRow to add.</param>
		/// <returns>Index.</returns>
		public new int Add(SORCriteriaRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// Adds a collection of rows.
		/// </summary>
		/// <param name="rows">Rows to add.</param>
		/// <returns> A reference to the collection.</returns>
		public SORCriteriaRows AddRange(IEnumerable<SORCriteriaRow> rows)
		{
			foreach (var row in rows)
			{
				this.Add(row);
			}
			return this;
		}

        /// <summary>
        /// Creates a new SORCriteriaRow and adds it to the collection.
		/// </summary>
        /// <returns>A new instance of SORCriteriaRow but not initialized with data.</returns> 
        public new SORCriteriaRow AddNew()
		{
			// The child is made through CreateChild so it starts with the index's column value
			// already set before it is added.
			SORCriteriaRow row = (SORCriteriaRow)CreateChild();
			this.Add(row);
			return row;
		}
		/// <summary>
		/// Removes a row from the collection.
		/// </summary>
		/// <param name="row">A SORCriteriaRow to locate and remove.</param>
		public new void Remove(SORCriteriaRow row)
		{
			base.Remove(row);
		}
		/// <summary>
		/// Creates a new, empty row that is a member of this collection.
		/// </summary>
		/// <returns>A new, empty instance of a row.</returns>
		protected override TableRowBase CreateChild()
		{
			// Built through the factory so a registered replacement row type is honoured.
			SORCriteriaRow child = (SORCriteriaRow)ClassFactory.Create(typeof(SORCriteriaRow));

			if (_idx != null)
			{
				// Sentries are taken off while the index value is written, so that initial
				// assignment is not treated as a user change, then put back.
				SentryCollection origSentries = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(origSentries);
			}

			return child;
		}
		/// <summary>
		/// Retrieves all the records in the internal collection and returns them in an array.
		/// </summary>
		public SORCriteriaRow[] ToArray()
		{
			return (SORCriteriaRow[])this._innerList.ToArray(typeof(SORCriteriaRow));
		}
		#endregion

        #region ToString

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", this.Count);
            // Lists at most five rows, e.g. a collection of 12 shows the count, five rows and a
            // trailing ellipsis line.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        #endregion


		/// <summary>
		/// Base class for all chunk indexes.
		/// </summary>
		public abstract class SORCriteriaRowsIdx : SORCriteriaRow.SORCriteriaRowIdxBase
        {
			/// <summary>
			/// default constructor
			/// </summary>
			protected SORCriteriaRowsIdx()
			{ }
		}

		/// <summary>
		/// An index used to filter SORCriteriaRows.
		/// </summary>
		public sealed class IdxSORPublishId : SORCriteriaRowsIdx
		{
			int _sORPublishId;
			/// <summary>
			/// Default constructor for IdxSORPublishId.
			/// </summary>
			/// <param name="sORPublishId">Initial value used to initialize filter.</param>
			public IdxSORPublishId(int sORPublishId)
			{
				this._sORPublishId = sORPublishId;
			}
			/// <summary>
			/// Used by the SORCriteriaRow to set its initial SORPublishId.
			/// </summary>
			/// <param name="baseRow">The row to update.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SORCriteriaRow)baseRow).SORPublishId = _sORPublishId;
			}
			/// <summary>
			/// The value used when restricting SORPublishId.
			/// </summary>
			public int SORPublishId
			{
				get { return _sORPublishId; }
				set
				{
					_sORPublishId = value;
					// Changing the filter value signals the index so that dependent state can
					// react to it.
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Creates the Restriction used on the SORPublishId column.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Sent as a parameter rather than inlined into the SQL text.
					return TableInfo.SORPublishId.Equal(S.Parameter(this._sORPublishId));
				}
			}
		}
		/// <summary>
		/// An index used to filter SORCriteriaRows.
		/// </summary>
		public sealed class IdxSOROperatorsId : SORCriteriaRowsIdx
		{
			int _sOROperatorsId;
			/// <summary>
			/// Default constructor for IdxSOROperatorsId.
			/// </summary>
			/// <param name="sOROperatorsId">Initial value used to initialize filter.</param>
			public IdxSOROperatorsId(int sOROperatorsId)
			{
				this._sOROperatorsId = sOROperatorsId;
			}
			/// <summary>
			/// Used by the SORCriteriaRow to set its initial SOROperatorsId.
			/// </summary>
			/// <param name="baseRow">The row to update.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SORCriteriaRow)baseRow).SOROperatorsId = _sOROperatorsId;
			}
			/// <summary>
			/// The value used when restricting SOROperatorsId.
			/// </summary>
			public int SOROperatorsId
			{
				get { return _sOROperatorsId; }
				set
				{
					_sOROperatorsId = value;
					// Changing the filter value signals the index so that dependent state can
					// react to it.
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Creates the Restriction used on the SOROperatorsId column.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.SOROperatorsId.Equal(S.Parameter(this._sOROperatorsId));
				}
			}
		}
		/// <summary>
		/// An index used to filter SORCriteriaRows.
		/// </summary>
		public sealed class IdxUseIt : SORCriteriaRowsIdx
		{
			short _useIt;
			/// <summary>
			/// Default constructor for IdxUseIt.
			/// </summary>
			/// <param name="useIt">Initial value used to initialize filter.</param>
			public IdxUseIt(short useIt)
			{
				this._useIt = useIt;
			}
			/// <summary>
			/// Used by the SORCriteriaRow to set its initial UseIt.
			/// </summary>
			/// <param name="baseRow">The row to update.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SORCriteriaRow)baseRow).UseIt = _useIt;
			}
			/// <summary>
			/// The value used when restricting UseIt.
			/// </summary>
			public short UseIt
			{
				get { return _useIt; }
				set
				{
					_useIt = value;
					// Changing the filter value signals the index so that dependent state can
					// react to it.
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Creates the Restriction used on the UseIt column.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.UseIt.Equal(S.Parameter(this._useIt));
				}
			}
		}
		/// <summary>
		/// An index used to filter SORCriteriaRows.
		/// </summary>
		public sealed class IdxWhereOrder : SORCriteriaRowsIdx
		{
			short _whereOrder;
			/// <summary>
			/// Default constructor for IdxWhereOrder.
			/// </summary>
			/// <param name="whereOrder">Initial value used to initialize filter.</param>
			public IdxWhereOrder(short whereOrder)
			{
				this._whereOrder = whereOrder;
			}
			/// <summary>
			/// Used by the SORCriteriaRow to set its initial WhereOrder.
			/// </summary>
			/// <param name="baseRow">The row to update.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SORCriteriaRow)baseRow).WhereOrder = _whereOrder;
			}
			/// <summary>
			/// The value used when restricting WhereOrder.
			/// </summary>
			public short WhereOrder
			{
				get { return _whereOrder; }
				set
				{
					_whereOrder = value;
					// Changing the filter value signals the index so that dependent state can
					// react to it.
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Creates the Restriction used on the WhereOrder column.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.WhereOrder.Equal(S.Parameter(this._whereOrder));
				}
			}
		}

		/// <summary>
		/// An index to generate a custom search for SORCriteriaRows.
		/// </summary>
		public sealed class CustomSearch : SORCriteriaRowsIdx
		{
			/// <summary>
			/// Does nothing in case of a CustomSearch.
			/// </summary>
			/// <param name="row">Row that will be updated.</param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Creates a custom search on SORCriteria.
			/// </summary>
			public CustomSearch()
			    : base()
			{
                // Starts with an empty order by that callers fill through OrderBy; it is never
                // replaced, since that property has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
			}

            private Restriction _restriction;

			/// <summary>
			/// The IndexBase class implementation of InnerRestriction.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Null until a restriction is set or combined in.
				get { return _restriction; }
			}

            private OrderBy _orderBy;

			/// <summary>
			/// The IndexBase class implementation of InnerOrderBy.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Controls the restriction to use on the custom search.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
			    get { return _restriction; }
                // Unlike the indexed filters, this setter does not call OnIndexChanged.
                set { _restriction = value; }
			}
            
            /// <summary>
            /// Controls the order by to use on the custom search.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
                get { return _orderBy; }
			}

            /// <summary>
            /// ANDs a new Restriction object to the existing one.
            /// </summary>
            /// <param name="rightHandSide">The new restriction that will be ANDed with the existing one.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as it stands, since there is nothing yet to
                // combine it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Every call wraps the existing restriction, so mixing And and Or calls groups
                // left to right, e.g. A, then Or B, then And C gives (A or B) and C.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// ORs a new Restriction object to the existing one.
            /// </summary>
            /// <param name="rightHandSide">The new restriction that will be ORed with the existing one.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first restriction is taken as it stands, since there is nothing yet to
                // combine it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
		}
	}
#pragma warning restore IDE0055 // Formatting

}

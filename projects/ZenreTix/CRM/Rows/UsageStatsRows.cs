using System;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.TraceSupport;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using System.Text;
using ZenreTix.CRM.Logging;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed collection of UsageStatsRow over TableRowsBase. It is filled either by an index object
    /// (by associate id or custom search) or from a data reader.
    /// </summary>
    public class UsageStatsRows : TableRowsBase
    {
        #region constructor

        internal UsageStatsRows(UsageStatsRow.UsageStatsRowIdxBase idx)
            : base(idx)
        { }

		internal UsageStatsRows (UsageStatsRow.UsageStatsRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			// Loading runs inside the constructor, so a collection built this way already holds
			// the database rows the index selects.
			RowsLoad(tableRowHandlerFactory);
		}

        #endregion

				
		#region 'static' methods

		/// <summary>
        /// Do that which you are supposed to do to each on the collection
        /// </summary>
		public void ForEach (Action<UsageStatsRow> whatToDo)
		{
			foreach (UsageStatsRow r in this._innerList)
				whatToDo (r);
			
		}

        /// <summary>
        /// Returns the first UsageStatsRow matching the conditions
        /// </summary>
		public UsageStatsRow Find (Predicate<UsageStatsRow> condition)
        {
			foreach (UsageStatsRow r in this._innerList)
			{
				// Returns at the first match in list order. Null means nothing matched.
				if (condition(r)) return r;
			}
            return null;
        }

		/// <summary>
        /// FindAll UsageStatsRows matching the conditions
		/// </summary>
		public UsageStatsRows FindAll (Predicate<UsageStatsRow> condition)
		{
			UsageStatsRows set = UsageStatsRows.CreateNew();
			foreach (UsageStatsRow r in this._innerList)
			{
				if (condition(r)) set.Add(r);
			}
			return set;
		}


		/// <summary>
        /// Initialize a new UsageStatsRows collection
		/// </summary>
		public static UsageStatsRows CreateNew ()
		{
			// Created through ClassFactory rather than new, so any registered substitute type is
			// returned. The cast fails if that type is not a UsageStatsRows.
			return (UsageStatsRows) ClassFactory.Create(typeof(UsageStatsRows));
		}

        /// <summary>
        /// Execute a custom search on the database
        /// </summary>
        /// <param name="query">The defined query</param>
        /// <returns></returns>
        public static UsageStatsRows GetFromCustomSearch(UsageStatsRows.CustomSearch query)
        {
            // The cast goes through the index base type, which is where the conversion that runs
            // the query lives. The query is only executed at this point.
            return (UsageStatsRows) (UsageStatsRow.UsageStatsRowIdxBase) query;
        }
		
		/// <summary>
        /// Get a new UsageStatsRows collection, filled with data from the database
		/// </summary>
		public static UsageStatsRows GetFromIdxAssocId (int assocId)
		{
			return (UsageStatsRows) (UsageStatsRow.UsageStatsRowIdxBase) new UsageStatsRows.IdxAssocId(assocId);
        }

		public static UsageStatsRows GetFromReader(SoDataReader reader, UsageStatsTableInfo tableInfo)
		{
			UsageStatsRows rows = UsageStatsRows.CreateNew();
			// Reads until the reader is exhausted and leaves it at its end. Rows already in the
			// reader before the call are never revisited.
			while (reader.Read())
			{
				rows.Add(UsageStatsRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}

		/// <summary>
        /// Fetch the UsageStatsRow object at the specified index.
        /// </summary>
		public UsageStatsRow this[int index]
		{
            // A negative index or one past Count throws from the inner list.
            get { return (UsageStatsRow) base._innerList[index]; }
		}

        /// <summary>
        /// Add a UsageStatsRow to the collection
        /// </summary>
        public new int Add(UsageStatsRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add multiple UsageStatsRow's into the collection.
        /// </summary>
        public UsageStatsRows AddRange(IEnumerable<UsageStatsRow> rows)
        {
            foreach (UsageStatsRow row in rows)
            {
                this.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Create and add a new UsageStatsRow object.
        /// </summary>
        public UsageStatsRow AddNew()
        {
            UsageStatsRow row = (UsageStatsRow) this.CreateChild();
            // The row is created through CreateChild, so it already carries the index's search
            // values, such as the associate id.
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a UsageStatsRow
        /// </summary>
        public new void Remove(UsageStatsRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a child of this collection
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            UsageStatsRow row = (UsageStatsRow) ClassFactory.Create(typeof(UsageStatsRow));
            if (this._idx != null)
            {
                // The row's sentries are taken out while the index writes its values and then put
                // back. This keeps the index's assignment from passing through the sentry checks,
                // while the sentries still apply afterwards.
                SentryCollection col = this.RemoveSentriesFrom(row);
                this._idx.UpdateRow(row);
                row.Sentries.Add(col);
            }
            return row;
        }

        /// <summary>
        /// Get the rows of this collection as an array
        /// </summary>
        public UsageStatsRow[] ToArray()
        {
            return (UsageStatsRow[]) this._innerList.ToArray(typeof(UsageStatsRow));
        }

        /// <summary>
        /// The number of rows, followed by the first five rows
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed, to keep the text short. The trailing "..." marks that
            // more exist.
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
				
		#endregion
		
		#region 'Index' classes
		
        /// <summary>
        /// The base class for any UsageStatsRows indexes
        /// </summary>
		public abstract class UsageStatsRowsIdx : UsageStatsRow.UsageStatsRowIdxBase
		{
            /// <summary>
            /// Empty constructor
            /// </summary>
			protected UsageStatsRowsIdx ()
			{ }
		}
		
		/// <summary>
        /// An index with UsageStatsRow's as content
		/// </summary>
		public sealed class IdxAssocId : UsageStatsRows.UsageStatsRowsIdx
		{
			private int _assocId;

            /// <summary>
            /// Initialize the index with the given value(s)
            /// </summary>
            public IdxAssocId(int assocId)
			{
                _assocId = assocId;
			}
			
			public int AssocId
			{
				get { return _assocId; }
				set 
				{ 
					_assocId = value;
					// Changing the id notifies the base index, so whatever depends on the index
					// can react to the new value.
					OnIndexChanged();
				}
			}
			
			/// <summary>
            /// Updates the row with the search parameters
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((UsageStatsRow)baseRow).AssocId = this._assocId;
			}
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
                get { return this.TableInfo.AssocId.Equal(S.Parameter(_assocId)); }
			}
		}

        /// <summary>
        /// Provides a facility to make custom searches on the database, without using Stored Procedures.
        /// </summary>
        /// <example>
        /// UsageStatsRows.CustomSearch query = new UsageStatsRows.CustomSearch();
        /// query.RestrictionAnd(query.TableInfo.RowId.GreaterThan(123));
        /// query.RestrictionOr(query.TableInfo.IntColumn.NotEqual(999));
        /// query.OrderBy.Add(query.TableInfo.IntColumn);
        /// query.OrderBy.Desc(query.TableInfo.RowId);
        /// UsageStatsRows rows = UsageStatsRows.GetFromCustomSearch(query);
        /// </example>
        public sealed class CustomSearch : UsageStatsRows.UsageStatsRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Empty constructor. Use the Restriction and OrderBy properties to adjust the search on the database.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Not used
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {               
            }

            /// <summary>
            /// The restriction for this index
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Null until RestrictionAnd, RestrictionOr or the Restriction setter is used. With
                // a null restriction, what the base class selects is up to the base class.
                get { return _restriction; }
            }

            /// <summary>
            /// The OrderBy for this search
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Set or Alter the current restriction on the query
            /// </summary>
            public Restriction Restriction
            {
                get { return this._restriction; }
                set { this._restriction = value; }
            }

            /// <summary>
            /// Set or Alter the current Order By on the query
            /// </summary>
            public OrderBy OrderBy
            {
                // There is no setter, so callers change the ordering by adding to this object. It
                // is created in the constructor and is never null.
                get { return this._orderBy; }
            }

            /// <summary>
            /// Adds the given restriction (using the AND operator), or sets the restriction if none is defined
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Each call wraps the existing restriction, so a mix of And and Or calls is
                // combined strictly left to right. For example, A, then And B, then Or C gives (A
                // and B) or C.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds the given restriction (using the OR operator), or sets the restriction if none is defined
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }
        #endregion
	}
}

namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Threading.Tasks;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.SQL.Clauses;
	using ZenreTix.CRM.Data;
	using ZenreTix.Factory;

    [ExcludeFromCodeCoverage]
    public class ScreenDefinitionHiddenRows : TableRowsBase
    {
        /// <summary>
        /// The index passed in decides which rows this collection loads and what CreateChild copies
        /// onto new rows.
        /// </summary>
        internal ScreenDefinitionHiddenRows(ScreenDefinitionHiddenRow.ScreenDefinitionHiddenRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<ScreenDefinitionHiddenRow> whatToDo)
        {
            // Runs the action on the live list, so the action must not add or remove rows while
            // the loop is running.
            foreach (ScreenDefinitionHiddenRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public ScreenDefinitionHiddenRow Find(Predicate<ScreenDefinitionHiddenRow> condition)
        {
            foreach (ScreenDefinitionHiddenRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        #region Find a set of rows (New API Start)
        
        /// <summary>
        /// The result is a new collection from CreateNew, so it has no index and does not stamp
        /// values onto rows added later. The rows themselves are shared, not copied.
        /// </summary>
        public ScreenDefinitionHiddenRows FindAll(Predicate<ScreenDefinitionHiddenRow> condition)
        {
            ScreenDefinitionHiddenRows results = CreateNew();
            foreach (ScreenDefinitionHiddenRow row in _innerList)
            {
                if (condition(row))
                    results.Add(row);
            }
            return results;
        }
        #endregion


        #region Creating new ScreenDefinitionHiddenRow (20.5)

        /// <summary> 
        /// Gets a reference to new instance of a ScreenDefinitionHiddenRows.
        /// </summary> 
        public static ScreenDefinitionHiddenRows CreateNew()
        {
            // Goes through the class factory, not the constructor, so a type registered in the
            // factory can be created in its place.
            return ClassFactory.Create<ScreenDefinitionHiddenRows>();
        }

        #endregion


        #region Retrieval methods (20.2)
        /// <summary>  
        /// Get one or more ScreenDefinitionHiddenRows using custom search
        /// See the contents of the CustomSearch-struct for more details.
        /// </summary>
        public static async Task<ScreenDefinitionHiddenRows> GetFromCustomSearchAsync(
            CustomSearch           query,
            System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToScreenDefinitionHiddenRowsAsync(cancellationToken);
        }
        /// <summary>  
        /// Get one or more ScreenDefinitionHiddenRows using Idx_ScreenDefinition
        /// </summary>
        public static async Task<ScreenDefinitionHiddenRows> GetFromIdxScreenDefinitionAsync(
            int                    screenDefinition,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // Loads every hidden entry whose ScreenDefinition equals the value given. It can
            // return an empty collection.
            return await new IdxScreenDefinition(screenDefinition).ToScreenDefinitionHiddenRowsAsync(cancellationToken);
        }
        /// <summary>  
        /// Get one or more ScreenDefinitionHiddenRows using rows from a SoDataReader
        /// </summary>
        public static async Task<ScreenDefinitionHiddenRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ScreenDefinitionHiddenTableInfo tableInfo,
            System.Threading.CancellationToken cancellationToken = default)
        {
            ScreenDefinitionHiddenRows result = CreateNew();
            // Reads from the reader's current position until it runs out, and adds every row it
            // reads. The caller still owns the reader.
            while(await reader.ReadAsync(cancellationToken))
            {
                result.Add(ScreenDefinitionHiddenRow.GetFromReader(reader,tableInfo));
            }
            return result;
        }
        #endregion

        #region --- Public Properties ---

        #region List methods (30.0)
        /// <summary>
        /// Read-only indexer: rows are put in through Add, AddRange or AddNew, not by assigning to
        /// a position.
        /// </summary>
        public ScreenDefinitionHiddenRow this[int index]
        {
            get { return (ScreenDefinitionHiddenRow)_innerList[index]; }
        }
        #endregion
        #endregion

        #region List Helper methods (30.0)
        /// <summary>
        /// Add a row to the rowcache.
        /// </summary>
        public int Add(ScreenDefinitionHiddenRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a collection of rows to the rowcache.
        /// </summary>
        public ScreenDefinitionHiddenRows AddRange(IEnumerable<ScreenDefinitionHiddenRow> rows)
        {
            // Rows are added one at a time in enumeration order. The same collection is returned,
            // so calls can be chained.
            foreach (ScreenDefinitionHiddenRow rowToAdd in rows)
            {
                base.Add(rowToAdd);
            }
            return this;
        }

        /// <summary>
        /// Create a new row and add it to the rowcache.
        /// This operation is enough to create a row in the database. Note
        /// that you also have to allocate at least a screenDefinitionHiddenId to the row.
        /// </summary>
        /// <returns>a new ScreenDefinitionHiddenRow.</returns>
        public ScreenDefinitionHiddenRow AddNew()
        {
            ScreenDefinitionHiddenRow row = (ScreenDefinitionHiddenRow)CreateChild();
            // The new row joins the collection before the caller fills it in, so it already counts
            // in Count and the indexer while it is still blank.
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a row from the rowcache. Note that this doesn't
        /// delete a row in the database, only its presence in the
        /// rowcache. If you want to completely delete a row from
        /// the database, do something like this:
        /// (new ScreenDefinitionHiddenRow(IDENTITY)).Save()
        /// </summary>
        public void Remove(ScreenDefinitionHiddenRow row)
        {
            // Removes the row from this collection only. The database row stays.
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ScreenDefinitionHiddenRow row = ClassFactory.Create<ScreenDefinitionHiddenRow>();

            // Only an index-bound collection stamps its key values onto new rows; a collection
            // made by CreateNew has no index, so AddNew returns a row with no columns preset.
            if (_idx != null)
            {
                // Preserve information about sentries, so we don't clear out potentially valuable
                // information when we update the row (happens with groups).
                var preservedSentries = RemoveSentriesFrom(row);
                // UpdateRow may reset the row's sentries, so they are taken off first and put back
                // after the index values are written.
                _idx.UpdateRow(row);
                row.Sentries.Add(preservedSentries);
            }

            return row;
        }

        /// <summary>
        /// Converts this list to a regular array.
        /// </summary>
        public ScreenDefinitionHiddenRow[] ToArray()
        {
            // Throws if the inner list holds an item that is not a ScreenDefinitionHiddenRow.
            return (ScreenDefinitionHiddenRow[])_innerList.ToArray(typeof(ScreenDefinitionHiddenRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Shows at most five rows after the count. The "..." line is added only when there are
            // more than five.
            for (int n = 0; n < Math.Min(5, Count); n++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[n].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
        #endregion --- Public Methods ---


        /// <summary>
        /// Shared base for the index types whose queries can return many rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ScreenDefinitionHiddenRowsIdx:ScreenDefinitionHiddenRow.ScreenDefinitionHiddenRowIdxBase
        {
            protected ScreenDefinitionHiddenRowsIdx() {}
        }

        /// <summary> 
        /// Index object intended for retrieval of zero or more ScreenDefinitionHiddenRow.
        /// </summary> 
		[ExcludeFromCodeCoverage]
        public sealed class IdxScreenDefinition:ScreenDefinitionHiddenRowsIdx
        {
            private int _screenDefinition;

            public IdxScreenDefinition(
                int screenDefinition)
            {
				_screenDefinition = screenDefinition;
            }

            /// <summary>
            /// Gets or sets the ScreenDefinition column.
            /// Needed for index idx_screendefinition.
            /// </summary>
            public int ScreenDefinition
            {
                get
                {
                    return _screenDefinition;
                }

                set
                {
                    _screenDefinition = value;
                    // Setting the key raises the change notice so that anything built from the old
                    // value can react.
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Writes the index key onto a row so that rows made through AddNew on this collection
            /// match the restriction it was loaded by, e.g. screen definition 12 gives each new row
            /// ScreenDefinition 12.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                (((ScreenDefinitionHiddenRow)baseRow)).ScreenDefinition = _screenDefinition;
            }


            protected override Restriction InnerRestriction
            {
                // The key is sent as a parameter, not written into the SQL text.
                get { return (TableInfo.ScreenDefinition).Equal(S.Parameter(_screenDefinition)); }
            }
        }


        /// <summary> 
        /// Contains all the elements needed to perform custom searches. Note that in SQL, 
		/// all parameters directed to the server are called Arguments for some weird reason, 
		/// so in contrast to the rest of the search structs, the parameters are referred to 
		/// as Arguments instead of Parameters. An example:  
		/// 
		/// ScreenDefinitionHiddenRows.CustomSearch cs = new ScreenDefinitionHiddenRows.CustomSearch();
		/// cs.RestrictionAnd(TableInfo.Column.Equal(S.Parameter("par", value)));
		/// cs.OrderBy.Add(ScreenDefinitionHiddenRow.TableInfo.Column);
		/// ScreenDefinitionHiddenRows rows = ScreenDefinitionHiddenRows.CreateNew();
		/// rows.ReLoad(cs);
		/// 
		/// Observe that while TableInfo.Column is of type ColumnInfo (which inherits from FieldInfo), 
		/// S.Parameter returns type Argument, and these are what you're comparing. Clear?
		/// </summary> 
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch:ScreenDefinitionHiddenRowsIdx
        {
            private Restriction _restriction;  // Internal
            private OrderBy _orderBy;          // Internal

            public CustomSearch()
            {
                // The order-by starts empty, so a search without entries returns rows in whatever
                // order the database gives.
                _orderBy = PrivateSelect.CreateOrderBy();
            }           

            /// <summary>
            /// A custom search has no single key to copy, so rows created under it are left
            /// untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // do nothing.
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary> 
            /// The restrictions (WHERE clause) of the search.
            /// </summary> 
            public Restriction Restriction
            {
                get {return _restriction;}
                set { _restriction = value; }
            }

            /// <summary> 
            /// The ORDER BY clause of the search, on the form "column [ASC|DESC], [ column [ASC|DESC] ]*"
            /// </summary> 
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary> 
            /// Convenience method to quickly add a right hand side to the restriction using the
            /// and operator. 
            /// </summary> 
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call sets the restriction as given; later calls join onto it, so a
                // chain of calls builds a left-nested expression in call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary> 
            /// Convenience method to quickly add a right hand side to the restriction using the
            /// or operator. 
            /// </summary> 
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mixing RestrictionAnd and RestrictionOr groups strictly by call order, so
                // A.And(B).Or(C) means (A and B) or C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }
    }
}

/*
 * Holds a typed list of ExtTableRow objects, together with the indices used to load rows and to
 * create new ones. Rows enter in three ways: through the Add methods, through GetFromReaderAsync,
 * which turns every remaining reader record into a row, or through the static GetFrom methods,
 * which build an index from one column value and let it fetch matching rows. Each index supplies
 * an SQL restriction and an UpdateRow method that writes its column value into a row. CreateChild
 * calls UpdateRow, so rows made by AddNew on an indexed list already carry that value.
 * CustomSearch lets a caller build its own restriction and ordering instead of matching one fixed
 * column.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Container for a list of ExtTableRow objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExtTableRows : TableRowsBase
    {
        /// <summary>External only. Use Rows.GetEntity&lt;ExtTableRows&gt;(index)</summary>
		/// <seealso cref="TableRowsBase.GetEntity(ITableRowsIndex idx)"/> the entry point for use of custom indices
        internal ExtTableRows(ExtTableRow.ExtTableRowIdxBase idx) : base(idx) { }

        #region Extension methods

        /// <summary>
        /// Calls whatToDo once per row, in list order. An empty list does nothing. A null action
        /// throws on the first row.
        /// </summary>
        public void ForEach(Action<ExtTableRow> whatToDo)
        {
            foreach (ExtTableRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row in list order for which condition is true, so later matches are
        /// ignored. Returns null when no row matches or the list is empty.
        /// </summary>
        public ExtTableRow Find(Predicate<ExtTableRow> condition)
        {
            foreach (ExtTableRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            return null;
        }

        /// <summary>
        /// Collects every matching row, in list order, into a collection obtained from CreateNew.
        /// When nothing matches, that collection is returned with no rows added.
        /// </summary>
        public ExtTableRows FindAll(Predicate<ExtTableRow> condition) 
        {
            ExtTableRows rows = CreateNew();
            
            foreach (ExtTableRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }

            return rows;
        }


        #endregion Extension methods

        /// <summary>
        /// Builds the collection through ClassFactory rather than the internal constructor. The
        /// cast throws if the factory yields some other type.
        /// </summary>
        public static ExtTableRows CreateNew()
        {
            return (ExtTableRows)ClassFactory.Create(typeof (ExtTableRows));
        }
		
		/// <summary>
		/// Only delegates to the query's own ToExtTableRowsAsync, so the query's Restriction and
		/// OrderBy must be set up before this call.
		/// </summary>
		public static async System.Threading.Tasks.Task<ExtTableRows> GetFromCustomSearchAsync(ExtTableRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToExtTableRowsAsync(cancellationToken);
		}

        /// <summary>
        /// Wraps the value in an IdxExtDatasource, whose restriction is the ExtDatasource column
        /// equal to that value, and lets the index fetch the rows. The two methods below follow the
        /// same pattern for ParentTable and ChildTable.
        /// </summary>
        public static async System.Threading.Tasks.Task<ExtTableRows> GetFromIdxExtDatasourceAsync(Int32 extDatasource, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxExtDatasource(extDatasource).ToExtTableRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ExtTableRows> GetFromIdxParentTableAsync(Int32 parentTable, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxParentTable(parentTable).ToExtTableRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ExtTableRows> GetFromIdxChildTableAsync(Int32 childTable, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxChildTable(childTable).ToExtTableRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false, turning each
        /// record into a row with tableInfo. An exhausted reader gives an empty collection. This
        /// method neither closes nor disposes the reader.
        /// </summary>
        public static async System.Threading.Tasks.Task<ExtTableRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ExtTableTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            ExtTableRows result = ExtTableRows.CreateNew();

            while(await reader.ReadAsync(cancellationToken))
            {
                result.Add(ExtTableRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Hides the base indexer so callers get an ExtTableRow. An index outside 0 to Count-1
        /// fails in the inner list, and a stored item of another type fails the cast.
        /// </summary>
        public new ExtTableRow this[int index]
        {
            get { return (ExtTableRow)_innerList[index]; }
        }

        /// <summary>
        /// Typed overload that passes the row straight to the base Add and returns whatever that
        /// call returns.
        /// </summary>
        public int Add(ExtTableRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds rows one at a time in enumeration order and returns this so calls can be chained. A
        /// null sequence throws before anything is added.
        /// </summary>
        public ExtTableRows AddRange(IEnumerable<ExtTableRow> rows)
        {
            foreach (ExtTableRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Unlike Add, the row comes from CreateChild, so on an indexed list it already holds the
        /// index's column value before it joins the list.
        /// </summary>
        public ExtTableRow AddNew()
        {
            ExtTableRow result = (ExtTableRow)CreateChild();
            base.Add(result);
            return result;
        }

        public new void Remove(ExtTableRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Makes a blank row through ClassFactory. When the list has an index, the row's sentries
        /// are removed, the index writes its column into the row, and the same sentries are added
        /// back. The index's field assignment therefore happens while the row has no sentries
        /// attached. Without an index the row is returned as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ExtTableRow row = (ExtTableRow)ClassFactory.Create(typeof (ExtTableRow));
            if( null != _idx)
            {
                SentryCollection sentries = 
                    RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Returns the rows as a typed ExtTableRow array, in list order.
        /// </summary>
        public ExtTableRow[] ToArray()
        {
            return (ExtTableRow[])_innerList.ToArray(typeof (ExtTableRow));
        }

        /// <summary>
        /// Shows the count and at most the first five rows, each on its own line, plus a final
        /// "..." line when more rows exist. For example, 7 rows give "7 :", five row lines and
        /// "...". An empty list gives just "0 :".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for(int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if(Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }


        #region Indices

        /// <summary>
        /// A base class for indices on ExtTableRow lists
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ExtTableRowsIdx : ExtTableRow.ExtTableRowIdxBase
        {
            #region Constructor

            /// <summary>
            /// Common base for the index types below. Each derived index supplies a restriction for
            /// loading and an UpdateRow that writes its value into new rows.
            /// </summary>
            protected ExtTableRowsIdx() : base() { }

            #endregion
        }



// Table index ---------------------------------------------------------


        /// <summary>
		/// An index for ExtTableRows providing access to ExtTableRow objects restricted by the values of ExtDatasource
		/// </summary>
        /// <remarks>This class is automatically generated<br></br>Do NOT make changes here</remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxExtDatasource : ExtTableRowsIdx
        {
            #region Member variables

            /// <summary>
            /// The single value used both by the loading restriction and by UpdateRow.
            /// </summary>
            private Int32 _extDatasource;

            #endregion


            #region Constructor

			public IdxExtDatasource(Int32 extDatasource ) : base()
			{
                _extDatasource = extDatasource;
            }

            #endregion


            #region Properties

            public Int32 ExtDatasource
            {
                get { return _extDatasource; }
                // Stores the new value before calling OnIndexChanged, so any handling of the
                // change already sees the new value.
                set
				{
					_extDatasource = value;
					OnIndexChanged();
				}
            }

            #endregion


            /// <summary>
            /// Writes the index's ExtDatasource into the row, so a row created under this index
            /// satisfies the index's own restriction. The row must be an ExtTableRow or the cast
            /// throws.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtTableRow)baseRow).ExtDatasource = _extDatasource;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Compares the ExtDatasource column with the value passed as an SQL parameter,
                    // not spliced in as literal text.
                    return TableInfo.ExtDatasource.Equal( ZenreTix.Data.S.Parameter( _extDatasource ));
                }
            }

        }



        /// <summary>
		/// An index for ExtTableRows providing access to ExtTableRow objects restricted by the values of ParentTable
		/// </summary>
        /// <remarks>This class is automatically generated<br></br>Do NOT make changes here</remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxParentTable : ExtTableRowsIdx
        {
            #region Member variables

            /// <summary>
            /// The ParentTable value shared by the restriction and UpdateRow, following the same
            /// pattern as IdxExtDatasource.
            /// </summary>
            private Int32 _parentTable;

            #endregion


            #region Constructor

			public IdxParentTable(Int32 parentTable ) : base()
			{
                _parentTable = parentTable;
            }

            #endregion


            #region Properties

            public Int32 ParentTable
            {
                get { return _parentTable; }
                // As in IdxExtDatasource, the value is stored before OnIndexChanged runs.
                set
				{
					_parentTable = value;
					OnIndexChanged();
				}
            }

            #endregion


            /// <summary>
            /// Writes ParentTable into new rows so they match this index's restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtTableRow)baseRow).ParentTable = _parentTable;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ParentTable.Equal( ZenreTix.Data.S.Parameter( _parentTable ));
                }
            }

        }



        /// <summary>
		/// An index for ExtTableRows providing access to ExtTableRow objects restricted by the values of ChildTable
		/// </summary>
        /// <remarks>This class is automatically generated<br></br>Do NOT make changes here</remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxChildTable : ExtTableRowsIdx
        {
            #region Member variables

            /// <summary>
            /// The ChildTable value shared by the restriction and UpdateRow, following the same
            /// pattern as IdxExtDatasource.
            /// </summary>
            private Int32 _childTable;

            #endregion


            #region Constructor

			public IdxChildTable(Int32 childTable ) : base()
			{
                _childTable = childTable;
            }

            #endregion


            #region Properties

            public Int32 ChildTable
            {
                get { return _childTable; }
                // As in the other indices, the value is stored before OnIndexChanged runs.
                set
				{
					_childTable = value;
					OnIndexChanged();
				}
            }

            #endregion


            /// <summary>
            /// Writes ChildTable into new rows so they match this index's restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtTableRow)baseRow).ChildTable = _childTable;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ChildTable.Equal( ZenreTix.Data.S.Parameter( _childTable ));
                }
            }

        }


        /// <summary>
		/// An index for customized row listing
		/// </summary>
		/// <remarks>
        /// NB: Not to be used as an index on TableRows, but as a
        /// placeholder for custom queries wanted by an extender of quadaDor</remarks>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtTableRowsIdx
		{
 			#region Constructor

			/// <summary>
			/// Creates the OrderBy up front, so OrderBy is never null. Because that property has no
			/// setter, callers add sort terms to this same object. Restriction starts out null.
			/// </summary>
			public CustomSearch() : base()
			{
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

			#endregion


            #region Index implementation

            /// <summary>
            /// Does nothing, so a row created through a list with this index gets no field filled
            /// in.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            #endregion


            #region Queries


            /// <summary>
            /// Loading uses whatever Restriction holds, which is still null if no condition was
            /// ever set.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
  
            /// <summary>
            /// Either set directly or built up with RestrictionAnd and RestrictionOr. A direct set
            /// replaces everything combined so far.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

			private ZenreTix.Data.SQL.OrderBy _orderBy;
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// While the restriction is null, the argument is stored as it is. Later calls wrap the
            /// existing restriction. Calls combine left to right: RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And c, not a Or (b And c).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Mirror of RestrictionAnd using Or, with the same null start and the same
            /// left-to-right grouping.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }


            #endregion Queries
		}

        #endregion Indices

    }
}

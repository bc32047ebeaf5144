/*
 * Holds a typed list of OLEFieldRow records and a set of nested index classes. Each index does two
 * jobs: it supplies a SQL restriction that selects rows by OLEViewId, FieldId or both, and it
 * writes those same key values into rows created through the collection. Collections come from an
 * index, from a data reader, or empty from the class factory. New rows made by AddNew pass through
 * CreateChild, which lets the collection's index stamp its key values onto them before they are
 * added.
 */
using System;
using System.Text;
using ZenreTix.CD.DSL;


namespace ZenreTix.CRM.Rows
{
    /// <summary>This class holds a collection of <see cref="OLEFieldRow"/>. </summary>
    public class OLEFieldRows : TableRowsBase
    {
        #region Constructors/destructors

        /// <summary>Initializes a new instance of the <see cref="OLEFieldRows"/>. </summary>
        internal OLEFieldRows(OLEFieldRow.OLEFieldRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Chains to the index-only constructor first, so the index is stored before RowsLoad runs
        /// with the supplied handler factory.
        /// </summary>
        internal OLEFieldRows(OLEFieldRow.OLEFieldRowIdxBase idx
            , ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        #endregion

        #region AppServer Only - Find/Sort Functions 

        /// <summary>
        /// Calls whatToDo once per row, in list order.
        /// </summary>
        public void ForEach(Action<OLEFieldRow> whatToDo)
        {
            foreach (OLEFieldRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first row for which condition is true, or null if
        /// none match or the list is empty.
        /// </summary>
        public OLEFieldRow Find(Predicate<OLEFieldRow> condition)
        {
            foreach (OLEFieldRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Matching rows go into a new collection from CreateNew rather than into this one, so the
        /// result carries no index; rows added to it later through AddNew get no key values set.
        /// </summary>
        public OLEFieldRows FindAll(Predicate<OLEFieldRow> condition)
        {
            OLEFieldRows rows = CreateNew();
            foreach (OLEFieldRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        #endregion
            
        #region Static Factory Function

        /// <summary>Create a new empty <see cref="OLEFieldRows"/>. </summary>
        public static OLEFieldRows CreateNew()
        {
            return(OLEFieldRows)ZenreTix.Factory.ClassFactory.Create(typeof(OLEFieldRows));
        }

        #endregion

        #region Static Indexes/Searches

        /// <summary>
        /// Runs a CustomSearch whose restriction and order-by the caller has already filled in.
        /// </summary>
        public static OLEFieldRows GetFromCustomSearch(OLEFieldRows.CustomSearch query)
        {
            return(OLEFieldRows)(query);
        }
        
        /// <summary>Index by IdxOLEViewId. </summary>
        public static OLEFieldRows GetFromIdxOLEViewId(int oLEViewId)
        {
            // Selects every row whose OLEViewId equals the given id, with the value passed as a
            // SQL parameter.
            return (OLEFieldRows)(new IdxOLEViewId(oLEViewId));
        }

        /// <summary>Index by IdxFieldId. </summary>
        public static OLEFieldRows GetFromIdxFieldId(int fieldId)
        {
            // Selects every row whose FieldId equals the given id.
            return (OLEFieldRows)(new IdxFieldId(fieldId));
        }

        /// <summary>Index by IdxOLEViewIdFieldId. </summary>
        public static OLEFieldRows GetFromIdxOLEViewIdFieldId(int oLEViewId, int fieldId)
        {
            // Selects rows matching both ids at once, through the combined index rather than by
            // filtering one result.
            return (OLEFieldRows)(new IdxOLEViewIdFieldId(oLEViewId, fieldId));
        }

        /// <summary>Create a OLEFieldRows from a SoDataReader. </summary>
        public static OLEFieldRows GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.OLEFieldTableInfo tableInfo)
        {
            // Reads forward until Read returns false, building one row per record from the current
            // reader position; the reader is left open for the caller.
            OLEFieldRows rows = CreateNew();
            while (reader.Read())
            {
                rows.Add(OLEFieldRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }
        #endregion

        #region Indexer

        /// <summary>Indexer to get a <see cref="OLEFieldRow"/>. </summary>
        public new OLEFieldRow this[int index]
        {
            // Casts each stored entry back to OLEFieldRow on read.
            get { return (OLEFieldRow)_innerList[index]; }
        }

        #endregion

        #region Public Methods

        /// <summary>Add a <see cref="OLEFieldRow"/> row to the collection. </summary>
        /// <param name="row"> Row to add. </param>
        public new int Add(OLEFieldRow row)
        {
            // Narrows the base Add so only OLEFieldRow can be passed, and returns the position
            // reported by the base.
            return base.Add(row);
        }

        /// <summary>
        /// Adds each row in order and returns this collection, so calls can be chained; a null rows
        /// argument makes the foreach throw NullReferenceException.
        /// </summary>
        public OLEFieldRows AddRange(System.Collections.Generic.IEnumerable<OLEFieldRow> rows)
        {
            foreach (OLEFieldRow row in rows)
            {
               base.Add(row);
            }
            return this;
        }

        /// <summary>Create a new <see cref="OLEFieldRow"/> and add it to this collection. </summary>
        public OLEFieldRow AddNew()
        {
            // CreateChild has already applied any index key values, so the row returned here is
            // added with those fields set.
            OLEFieldRow row = (OLEFieldRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>Remove a <see cref="OLEFieldRow"/> row from the collection. </summary>
        public void Remove(OLEFieldRow row)
        {
            base.Remove(row);
        }

        #endregion

        #region Overrides
                                                  
        /// <summary>Used internally to create a new <see cref="OLEFieldRow"/> and connect it to this collection. </summary>
        protected override TableRowBase CreateChild()
        {
            // Rows are built by the class factory rather than with new, matching how CreateNew
            // builds collections.
            OLEFieldRow row = (OLEFieldRow)ZenreTix.Factory.ClassFactory.Create(typeof(OLEFieldRow));
            // With no index there are no key values to apply, and the row is returned untouched.
            if (_idx != null)
            {
                // The row's sentries are taken off before the index writes its key fields and put
                // back afterward, so those assignments happen while the row carries no sentries.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>Convert a <see cref="OLEFieldRows"/> to Array. </summary>
        public new OLEFieldRow[] ToArray()
        {
            // Builds the array from the inner list, giving an OLEFieldRow array in list order.
            return (OLEFieldRow[])_innerList.ToArray(typeof(OLEFieldRow));
        }

        /// <summary>A useful ToString, that displays the individual rows. </summary>
        public override String ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            // Starts with the count, for example "7 :" for seven rows, or "0 :" with nothing after
            // it for an empty collection.
            strBuilder.AppendFormat("{0} :", Count);
            // At most five rows are printed, each on its own line; with seven rows only the first
            // five appear.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                strBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The trailing "..." line appears only when rows were left out, so a collection of
            // exactly five has none.
            if (Count > 5)
            {
                strBuilder.AppendFormat("{0}...", Environment.NewLine);
            }
            return strBuilder.ToString();
        }

        #endregion

        #region Idx classes

        /// <summary>Base class for all <see cref="OLEFieldRows"/> indexes. </summary>
        public abstract class OLEFieldRowsIdx : OLEFieldRow.OLEFieldRowIdxBase
        {
            /// <summary>
            /// Shared base so that every index in this collection can be passed where an
            /// OLEFieldRow index is expected.
            /// </summary>
            protected OLEFieldRowsIdx()
            {
            }
        }

        /// <summary>Get all rows where OLEViewId = ?. </summary>
        public sealed class IdxOLEViewId : OLEFieldRowsIdx
        {
            #region Declarations

            /// <summary>
            /// Value written into new rows and used in the restriction; changing it through the
            /// property raises OnIndexChanged.
            /// </summary>
            private int _oLEViewId;

            #endregion

            #region Constructors/destructors
        
            public IdxOLEViewId(int oLEViewId)
            {
                _oLEViewId = oLEViewId;
            }

            #endregion

            #region Properties
              
            public int OLEViewId
            {
                get { return _oLEViewId; }
                set 
                { 
                    _oLEViewId = value;
                    // Raised after the field is stored, so anything reacting to the change sees
                    // the new value.
                    OnIndexChanged(); 
                }
            }
            
            #endregion

            #region Overrides

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLEFieldRow row = (OLEFieldRow)baseRow;
                // Gives a row created under this index the OLEViewId it was searched by, so the
                // row would match the same query.
                row.OLEViewId = _oLEViewId;
            }        
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                { 
                    // The id is bound as a parameter rather than written into the SQL text.
                    return TableInfo.OLEViewId.Equal(ZenreTix.Data.S.Parameter(_oLEViewId)); 
                }
            }
            #endregion
        }

        /// <summary>Get all rows where FieldId = ?. </summary>
        public sealed class IdxFieldId : OLEFieldRowsIdx
        {
            #region Declarations

            private int _fieldId;

            #endregion

            #region Constructors/destructors

            public IdxFieldId(int fieldId)
            {
                _fieldId = fieldId;
            }

            #endregion

            #region Properties
              
            public int FieldId
            {
                get { return _fieldId; }
                set 
                { 
                    _fieldId = value;
                    // Raised after the new FieldId is stored.
                    OnIndexChanged(); 
                }
            }
                
            #endregion

            #region Overrides

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLEFieldRow row = (OLEFieldRow)baseRow;
                // Gives a row created under this index the FieldId it was searched by.
                row.FieldId = _fieldId;
            }        
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                { 
                    // Equality test on FieldId with the value bound as a parameter.
                    return TableInfo.FieldId.Equal(ZenreTix.Data.S.Parameter(_fieldId)); 
                }
            }
            #endregion
        }

        /// <summary>Get all rows where OLEViewId = ? and FieldId = ?. </summary>
        public sealed class IdxOLEViewIdFieldId : OLEFieldRowsIdx
        {
            #region Declarations

            private int _oLEViewId;
            private int _fieldId;

            #endregion

            #region Constructors/destructors
        
            /// <summary>
            /// Both keys are required, and both are written into new rows by UpdateRow.
            /// </summary>
            public IdxOLEViewIdFieldId(int oLEViewId, int fieldId)
            {
                _oLEViewId = oLEViewId;
                _fieldId = fieldId;
            }

            #endregion

            #region Properties
              
            public int OLEViewId
            {
                get { return _oLEViewId; }
                set 
                { 
                    _oLEViewId = value;
                    // Changing either key alone raises OnIndexChanged.
                    OnIndexChanged(); 
                }
            }
            
            public int FieldId
            {
                get { return _fieldId; }
                set 
                { 
                    _fieldId = value;
                    OnIndexChanged(); 
                }
            }
            #endregion

            #region Overrides

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLEFieldRow row = (OLEFieldRow)baseRow;
                // Both keys are set, so a new row falls inside the combined restriction below.
                row.OLEViewId = _oLEViewId;
                row.FieldId = _fieldId;
            }        
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                { 
                    // Combines the two parameterized equality tests with And, so a row must match
                    // both ids.
                    return TableInfo.OLEViewId.Equal(ZenreTix.Data.S.Parameter(_oLEViewId)).And(TableInfo.FieldId.Equal(ZenreTix.Data.S.Parameter(_fieldId))); 
                }
            }
            #endregion
        }

        /// <summary>Use CustomSearch to find rows using custom restrictions and orderby. </summary>
        public sealed class CustomSearch : OLEFieldRowsIdx
        {
            #region Declarations

            /// <summary>
            /// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            #endregion

            #region Constructors/destructors

            public CustomSearch() : base()
            {
                // The order-by object is created once here; the property exposes only a getter, so
                // callers add sort columns to this object rather than replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            #endregion

            #region Overrides
        
            /// <summary>
            /// A custom restriction has no single key to copy, so rows created under this index
            /// keep their default values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Custom search does not update rows
            }
        
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Returns whatever was built, which may be null if no restriction was ever
                    // set.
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

            #endregion

            #region Public Custom Searching and OrderBy

            /// <summary>Set the Restriction for the search. </summary>  
            /// <remarks>The new restriction will replace any previous restrictions. </remarks>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                // Replaces the whole restriction, discarding anything built with RestrictionAnd or
                // RestrictionOr.
                set { _restriction = value; }
            }   

            /// <summary>Set the OrderBy for the search. </summary>  
            /// <remarks>OrderBy defaults to ascending order. </remarks>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            
            /// <summary>Add an And operator to the search. </summary>  
            /// <remarks>The operator preserves the previous restrictions.</remarks>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first condition added simply becomes the restriction, since there is nothing
                // yet to combine it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Wraps the existing restriction, so the order of calls sets the grouping:
                    // RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a Or
                    // b) And c.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>Add an Or operator to the search. </summary>  
            /// <remarks>The restriction is set to a logical OR of the old and the new restriction.</remarks>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // As with RestrictionAnd, the first condition added becomes the restriction on its
                // own.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // The old restriction becomes the left side of the Or, so earlier conditions
                    // stay grouped together.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }


            #endregion
        }
        #endregion
    }
}

using System.Collections.Generic;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection class for instances of SORSectionRow
    /// </summary>
    public class SORSectionRows:TableRowsBase
    {
        /// <summary/>
        internal SORSectionRows(SORSectionRow.SORSectionRowIdxBase idx) : base(idx) { }

        /// <summary/>
        internal SORSectionRows(SORSectionRow.SORSectionRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) { RowsLoad(tableRowHandlerFactory); }

        #region DLinq Inspired Methods

        /// <summary>
        /// Performs the specified action on each element of the KeyedCollection.
        /// </summary>
        /// <param name="whatToDo">The delegate to perform on each element of the KeyedCollection.</param>
        public void ForEach(System.Action<SORSectionRow> whatToDo)
        {
            foreach (SORSectionRow row in _innerList){whatToDo(row);}
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate,
        /// and returns the first occurrence within the entire KeyedCollection.
        /// </summary>
        /// <param name="condition">The System.Predicate delegate that defines the conditions of the element to search for.</param>
        /// <returns>The first element that matches the conditions defined by the specified predicate</returns>
        public SORSectionRow Find(System.Predicate<SORSectionRow> condition)
        {
            // Returns the first match in stored order, or null when nothing matches or the
            // collection is empty.
            foreach (SORSectionRow item in _innerList) { if (condition(item)) { return item; } }
            return null;
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="condition">The System.Predicate delegate that defines the conditions of the elements to search for.</param>
        /// <returns>An System.Collections.Generic.ICollection<SORSectionRow> containing all the
        /// elements that match the conditions defined by the specified predicate, if found;
        /// otherwise, an empty System.Collections.Generic.ICollection<SORSectionRow>.</returns>
        public SORSectionRows FindAll(System.Predicate<SORSectionRow> condition)
        {
            // The result is a new collection created through the class factory, not through this
            // collection's index, so rows added later to it get no key values from this index.
            SORSectionRows found = CreateNew();
            foreach (SORSectionRow item in _innerList) { if (condition(item)) { found.Add(item); } }
            return found;
        }
        #endregion

        /// <summary/>
        public static SORSectionRows CreateNew() { return (SORSectionRows) ZenreTix.Factory.ClassFactory.Create(typeof(SORSectionRows)); }

        /// <summary/>
        public static SORSectionRows GetFromCustomSearch(CustomSearch query) { return (SORSectionRows) query; }

        /// <summary/>
        public static SORSectionRows GetFromIdxSORTemplateId(int sORTemplateId) { return (SORSectionRows) new IdxSORTemplateId(sORTemplateId); }

        /// <summary/>
        public static SORSectionRows GetFromReader(SoDataReader reader, SORSectionTableInfo tableInfo)
        {
            SORSectionRows rowContainer = CreateNew();
            // Reads until the reader is exhausted and adds one row per record; the reader is left
            // at its end and is not closed here.
            while(reader.Read())
                rowContainer.Add(SORSectionRow.GetFromReader(reader, tableInfo));

            return rowContainer;
        }

 
        /// <summary>
        /// Returns the element at a specified index in the rows.
        /// </summary>
        /// <param name="index">The 0-based index of the element in the rows.</param>
        /// <returns>
        /// The element at a specified index in the rows.
        /// </returns>
        public SORSectionRow this[int index] { get { return(SORSectionRow)_innerList[index]; } }

        /// <summary>
        /// Adds a SORSectionRow to the collection.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>The position into which the new element was inserted.</returns>
        public int Add(SORSectionRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows for a sequence of SORSectionRows to the collection.
        /// </summary>
        /// <param name="rows">A sequence of SORSectionRows to add.</param>
        public SORSectionRows AddRange(IEnumerable<SORSectionRow> rows)
        {
            // Rows are added one by one through the base class, and the collection itself is
            // returned so calls can be chained.
            foreach(SORSectionRow item in rows)
                base.Add(item);
            return this;
        }

        /// <summary>
        /// Adds a blank (new) SORSectionRow to the collection.
        /// </summary>
        /// <returns> The new SORSectionRows.</returns>
        public SORSectionRow AddNew()
        {
            // CreateChild stamps the new row with this collection's index keys before it is added.
            SORSectionRow newRow = (SORSectionRow)CreateChild();
            Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Removes the first occurrence of a specific SORSectionRows from the collection.
        /// </summary>
        /// <param name="row">The SORSectionRow to remove from the collection.</param>
        public void Remove(SORSectionRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a child object
        /// </summary>
        /// <returns>TableRowBase</returns>
        protected override TableRowBase CreateChild()
        {
            SORSectionRow row = (SORSectionRow) ZenreTix.Factory.ClassFactory.Create(typeof(SORSectionRow));
            // A collection with no index creates rows with no preset key values.
            if (_idx != null)
            {
                // The index writes its key values into the new row; the row's sentries are
                // detached before that and added back afterwards so the key assignment is not
                // subject to them.
                ZenreTix.CRM.Security.SentryCollection tmpSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add (tmpSentries);
            }
            return row;
        }
        
        /// <summary>
        /// Copies the rows to a new array.
        /// </summary>
        /// <returns>An array containing copies of the rows.</returns>
        public SORSectionRow[] ToArray()
        {
            return (SORSectionRow[])_innerList.ToArray(typeof(SORSectionRow));
        }
        
        /// <summary>
        /// Make a string of this SORSectionRows for example for logging purpose
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", this.Count);
            // At most the first five rows are listed after the count, with a trailing ellipsis
            // line when more exist, to keep log output short.
            for (int rowIx = 0; rowIx < System.Math.Min(5, this.Count); rowIx++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[rowIx].ToString());

            if (this.Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);

            return sb.ToString();
        }	
        
        /// <summary/>
        public abstract class SORSectionRowsIdx : SORSectionRow.SORSectionRowIdxBase
        {
            /// <summary>
            /// The default constructor.
            /// Do not use in one with references.
            /// It may be used to create a collection which maximizes performance
            /// on first load.
            /// </summary>
            protected SORSectionRowsIdx() { }
        }
        
        /// <summary/>
        public sealed class IdxSORTemplateId : SORSectionRowsIdx
        {
            /// <summary/>
            public IdxSORTemplateId(int sORTemplateId) : base() { _sORTemplateId = sORTemplateId; }

            /// <summary/>
            public int SORTemplateId { get { return _sORTemplateId; } set { _sORTemplateId = value; OnIndexChanged(); } }

            /// <summary/>
            public override void UpdateRow(TableRowBase baseRow) { ((SORSectionRow) baseRow).SORTemplateId = _sORTemplateId; }

            #region Private Members
            int _sORTemplateId;
            #endregion

            /// <summary/>
            protected override Restriction InnerRestriction { get { return TableInfo.SORTemplateId.Equal(S.Parameter(_sORTemplateId)); } }
        }

        /// <summary/>
        public sealed class CustomSearch : SORSectionRowsIdx
        {
            
            /// <summary/>
            public override void UpdateRow(TableRowBase row) {}

            #region Private members
            /// <summary>
            /// A null restriction means the search applies no filter of its own.
            /// </summary>
            Restriction _restriction = null;
            OrderBy _orderBy = PrivateSelect.CreateOrderBy();
            #endregion
            
            #region Protected Properties
            /// <summary/>
            protected override Restriction InnerRestriction { get { return _restriction; } }
            /// <summary/>
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }
            #endregion
            
            #region Public Properties
            /// <summary/>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            /// <summary/>
            public OrderBy OrderBy { get { return _orderBy; } }
            #endregion
            
            #region Public Methods
            /// <summary/>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction becomes the whole condition; later ones are combined with
                // the existing condition, so the order of And and Or calls decides how the
                // condition nests.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            
            /// <summary/>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }
    }
}

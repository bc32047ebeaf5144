/*
 * Holds a typed collection of Ibdd3critRow objects together with the index classes that pick which
 * rows it contains. Static factories either build an index (by registered associate id, updated
 * associate id, or a caller-built restriction) and convert it into a collection, or fill a fresh
 * collection from a data reader. Each index class supplies the SQL restriction used for loading.
 * Its UpdateRow then stamps the same key onto rows made by AddNew, so new children match the
 * filter that produced the collection. The delegate helpers walk the inner list in stored order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Rights;
using ZenreTix.Data;
using LorvoNo.DataDirector.UDT.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;

namespace LorvoNo.DataDirector.UDT.Rows
{
    #region Ibdd3critRows
    public class Ibdd3critRows : ZenreTix.CRM.Rows.TableRowsBase
    {
        #region Constructors etc
        internal Ibdd3critRows(Ibdd3critRow.Ibdd3critRowIdxBase idx)
            : base(idx) { }
        internal Ibdd3critRows( Ibdd3critRow.Ibdd3critRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory )
            : this(idx)
        {
            // Chaining to the one-argument constructor hands the index to the base before RowsLoad
            // runs.
            this.RowsLoad(tableRowHandlerFactory);
        }
        #endregion
        
        #region Methods with delegate

        public void ForEach(Action<Ibdd3critRow> whatToDo)
        {
            // Each stored item is cast to Ibdd3critRow as it is enumerated, so an item of another
            // type would throw InvalidCastException here.
            foreach(Ibdd3critRow r in this._innerList)
                whatToDo(r);
        }
        public Ibdd3critRow Find(Predicate<Ibdd3critRow> condition)
        {
            // Returns the first match in stored order. An empty collection or no match yields
            // null.
            foreach(Ibdd3critRow r in this._innerList)
            {
                if(condition(r))
                    return r;
            }
            return null;
        }
        public Ibdd3critRows FindAll(Predicate<Ibdd3critRow> condition)
        {
            // The result comes from CreateNew rather than this collection's index, so AddNew on
            // the filtered result does not inherit this collection's key values.
            Ibdd3critRows resultRows = CreateNew();
            foreach(Ibdd3critRow r in this._innerList)
            {
                if(condition(r))
                {
                    resultRows.Add(r);
                }
            }
            return resultRows;
        }
        #endregion

        public static Ibdd3critRows CreateNew()
        {
            // The cast requires whatever ClassFactory returns for this type to be an Ibdd3critRows
            // or a subclass of it.
            return (Ibdd3critRows)ClassFactory.Create(typeof(Ibdd3critRows));
        }
	
        public static Ibdd3critRows GetFromCustomSearch(CustomSearch query)
        {
            // Casting the search to the index base type selects the user-defined conversion from
            // an index to a rows collection, which produces the returned collection.
            Ibdd3critRows rows = (Ibdd3critRow.Ibdd3critRowIdxBase)query;
            return rows;
        }
        public static Ibdd3critRows GetFromIdxRegisteredAssociateId(Int32 registeredAssociateId)
        {
            // The index object is returned through the same conversion from index to collection
            // used by GetFromCustomSearch.
            return new IdxRegisteredAssociateId(registeredAssociateId);
        }
		
        public static Ibdd3critRows GetFromIdxUpdatedAssociateId(Int32 updatedAssociateId)
        {
            return new IdxUpdatedAssociateId(updatedAssociateId);
        }
	
        public static Ibdd3critRows GetFromReader(SoDataReader reader, Ibdd3critTableInfo tableInfo)
        {
            Ibdd3critRows rows = CreateNew();
            // Reads until Read returns false, so a reader with no rows gives an empty collection.
            // The reader is left open for the caller.
            while (reader.Read())
            {
                rows.Add(Ibdd3critRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }
		
        public new Ibdd3critRow this[int index]
        {
            get
            {
                // Hides the base indexer to return the typed row. An index outside zero to Count
                // minus one fails in the inner list.
                return (Ibdd3critRow)(this._innerList[index]);
            }
        }

        /// <summary>
        /// Adds an existing row to the collection.
        /// </summary>
        /// <param name="row">Row to be added</param>
        public int Add(Ibdd3critRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Add rows in list to the collection
        /// </summary>
        /// <param name="rows">List of rows to add</param>
        public Ibdd3critRows AddRange(IEnumerable<Ibdd3critRow> rows)
        {
            // Each row goes to base.Add in enumeration order. Returning this lets calls be
            // chained.
            foreach (Ibdd3critRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Use this to get a new row of this type in the collection. If the collection has a 
        /// defined parentfilter this filter will be used to create parent relations.
        /// </summary>
        /// <returns></returns>
        public new Ibdd3critRow AddNew()
        {
            // CreateChild fills the index key values before the row joins the collection.
            Ibdd3critRow dummy = (Ibdd3critRow)CreateChild();
            base.Add(dummy);
            return dummy;
        }
        
        /// <summary>
        /// Remove row from the collection
        /// </summary>
        /// <param name="row">Row to remove</param>
        public void Remove(Ibdd3critRow row)
        {
            base.Remove(row);
        }
        /// <summary>
        /// Creates a child and the child depending on parent rows is 
        /// filled with current parent filter values. This uses ClassFactory
        /// to create child, so any inherited UDT created row in ZenreTix UDT
        /// logic will be used. 
        /// </summary>
        /// <returns></returns>
        protected override TableRowBase CreateChild()
        {
            Ibdd3critRow child = (Ibdd3critRow)ClassFactory.Create(typeof(Ibdd3critRow));
            // Without an index the child keeps whatever values ClassFactory gave it.
            if(this._idx != null)
            {
                ((Ibdd3critRow.Ibdd3critRowIdxBase)this._idx).UpdateRow(child);
            }
            return child;
        }
        
        /// <summary>
        /// Extract to array.
        /// </summary>
        /// <returns> Array with Ibdd3crit objects</returns>
        public Ibdd3critRow[] ToArray()
        {
            return (Ibdd3critRow[])this._innerList.ToArray(typeof(Ibdd3critRow));
        }
        
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With Count 7 this gives "7 :", then five lines with the first five rows, then a
            // final line "...". With Count 0 only "0 :" is produced.
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }		

        #region Sub classes

        /// <summary>
        /// Base class for the index classes of this collection.
        /// </summary>
        public abstract class Ibdd3critRowsIdx : Ibdd3critRow.Ibdd3critRowIdxBase
        { protected Ibdd3critRowsIdx() : base() { } }

        public sealed class IdxRegisteredAssociateId : Ibdd3critRowsIdx
        {
            private Int32 _registeredAssociateId;
            public IdxRegisteredAssociateId(Int32 registeredAssociateId)
            {
                this._registeredAssociateId = registeredAssociateId;
            }
            public Int32 RegisteredAssociateId
            {
                get { return this._registeredAssociateId; }
                // Only the setter raises OnIndexChanged. Setting the value through the constructor
                // does not.
                set { this._registeredAssociateId = value; OnIndexChanged();}
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                Ibdd3critRow update = (Ibdd3critRow)baseRow;
                // A collection from GetFromIdxRegisteredAssociateId(42) gives every AddNew row
                // RegisteredAssociateId 42.
                update.RegisteredAssociateId = this._registeredAssociateId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Compares the column with a bound parameter rather than a literal value.
                    restriction = this.TableInfo.RegisteredAssociateId.Equal(S.Parameter(this._registeredAssociateId));
                    return restriction;
                }
            }
        }
		
        public sealed class IdxUpdatedAssociateId : Ibdd3critRowsIdx
        {
            private Int32 _updatedAssociateId;
            public IdxUpdatedAssociateId(Int32 updatedAssociateId)
            {
                this._updatedAssociateId = updatedAssociateId;
            }
            public Int32 UpdatedAssociateId
            {
                get { return this._updatedAssociateId; }
                set { this._updatedAssociateId = value; OnIndexChanged();}
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                Ibdd3critRow update = (Ibdd3critRow)baseRow;
                // Stamps the updated associate id onto new rows, as the registered associate index
                // does for its own key.
                update.UpdatedAssociateId = this._updatedAssociateId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    restriction = this.TableInfo.UpdatedAssociateId.Equal(S.Parameter(this._updatedAssociateId));
                    return restriction;
                }
            }
        }
        
        public sealed class CustomSearch : Ibdd3critRowsIdx
        {
            public CustomSearch() : base()
            {
                // Starts with an empty order-by. OrderBy has no setter, so callers add their sort
                // terms to this same instance.
                this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy( );
            }
			private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// An arbitrary restriction cannot be turned into field values, so rows from AddNew on
            /// a custom-search collection are left as ClassFactory created them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }
			
            public Restriction Restriction
            {
                get { return this._restriction; }
                // Replaces the whole restriction, including anything built with RestrictionAnd or
                // RestrictionOr. Unlike the key setters of the other index classes, it does not
                // raise OnIndexChanged.
                set { this._restriction = value;}
            }
            public OrderBy OrderBy
            {
                get{return this._orderBy;}
            }			
            /// <summary>
            /// Creates a new and-restriction and assigns it to a local variable (overwrites 
            /// any previously restrictions). 
            /// </summary>
            /// <param name="rightHandSide">Restriction to be added</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores its argument. Later calls wrap the current
                // restriction, so And(A), Or(B), And(C) builds (A.Or(B)).And(C), grouped strictly
                // by call order.
                if(this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }
            /// <summary>
            /// Creates a new or-restriction and assigns it to a local variable (overwrites 
            /// any previously restrictions). 
            /// </summary>
            /// <param name="rightHandSide">Restriction to be added</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The same as RestrictionAnd, except that the existing restriction is combined
                // with Or.
                if(this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
    #endregion
}

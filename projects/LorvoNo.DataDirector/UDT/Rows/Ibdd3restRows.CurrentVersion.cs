/*
 * Holds zero or more IBDD3REST rows and gives list-style access, search and row creation on top of
 * TableRowsBase. A collection is built from an index object, a CustomSearch or a SoDataReader. An
 * index does two jobs: its InnerRestriction describes which records to fetch, and its UpdateRow
 * copies its key value into rows created through AddNew. Rows are kept in the inherited
 * _innerList, which every member here reads or fills. When the constructor is given a load-handler
 * factory, loading runs right away.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows
{
    //-----------------------------------------------------------------------
    // Class: Ibdd3restRows
    // Description: Zero or more rows of the type IBDD3REST.
    //-----------------------------------------------------------------------
    public class Ibdd3restRows : TableRowsBase
    {
        /// <summary>
        /// Common base for the nested indexes, so that all of them share the Ibdd3restRow index
        /// base and can be passed to this collection.
        /// </summary>
        public abstract class Ibdd3restRowsIdx : Ibdd3restRow.Ibdd3restRowIdxBase
        {
            protected Ibdd3restRowsIdx()
            {
            }
        }

        //-----------------------------------------------------------------------
        // Construction of an IBDD3REST_Rows collection.
        //-----------------------------------------------------------------------
        internal Ibdd3restRows(Ibdd3restRow.Ibdd3restRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Takes the index first through the other constructor, so that _idx is stored before
        /// RowsLoad runs and can drive the load.
        /// </summary>
        internal Ibdd3restRows(Ibdd3restRow.Ibdd3restRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
        {
            this.RowsLoad(tableRowHandlerFactory);
        }
		
        //-----------------------------------------------------------------------
        // Method: ForEach
        // Description: Doing a 'whatToDo' action on all 'Ibdd3restRow'.
        //-----------------------------------------------------------------------
        public void ForEach(Action<Ibdd3restRow> whatToDo)
        {
            // Visits the rows in stored order and passes each one to the action; on an empty
            // collection the action is never called.
            foreach(Ibdd3restRow item in this._innerList)
            {
                whatToDo(item);
            }
        }

        //-----------------------------------------------------------------------
        // Method: Find
        // Description: Returning the first Ibdd3restRow object based on the predicate function.
        //-----------------------------------------------------------------------
        public Ibdd3restRow Find(Predicate<Ibdd3restRow> condition)
        {
            // Linear scan in stored order; the first row that satisfies the condition wins, even
            // when later rows also match.
            foreach(Ibdd3restRow item in this._innerList)
            {
                if(condition(item))
                {
                    return item;
                }
            }
            // Reached when the collection is empty or nothing matched, so callers must check for
            // null.
            return null;
        }

        //-----------------------------------------------------------------------
        // Method: FindAll
        // Description: Returning a collection of Ibdd3restRow objects based on the predicate function.
        //-----------------------------------------------------------------------
        public Ibdd3restRows FindAll(Predicate<Ibdd3restRow> condition)
        {
            // The result is a fresh collection from the factory, so matches are added there and
            // this collection is left as it is; with no match an empty collection comes back, not
            // null.
            Ibdd3restRows found = Ibdd3restRows.CreateNew();
            foreach(Ibdd3restRow item in this._innerList)
            {
                if(condition(item))
                {
                    found.Add(item);
                }    
            }
            return found;
        }

        //-----------------------------------------------------------------------
        // Method: CreateNew
        // Description: Creates a new empty Ibdd3restRows object.
        //-----------------------------------------------------------------------
        public static Ibdd3restRows CreateNew()
        {
            // Creates the collection through ClassFactory rather than with new, so the factory
            // decides which concrete type is built.
            return (Ibdd3restRows)ClassFactory.Create(typeof(Ibdd3restRows));
        }

        //-----------------------------------------------------------------------
        // Method: GetFromCustomSearch
        // Description: Returning multiple 'Ibdd3restRow' objects with help of a index with custom search.
        //              Use CustomSearch.Restriction for filtering the rows, and CustomSearch.OrderBy for ordering the results.
        //-----------------------------------------------------------------------
        public static Ibdd3restRows GetFromCustomSearch(CustomSearch query)
        {   
            // Relies on the explicit conversion from an index to Ibdd3restRows, which turns the
            // search into the resulting rows.
            Ibdd3restRows rows = (Ibdd3restRows)query;
            return rows;
        }

        //-----------------------------------------------------------------------
        // Method: GetFromIdxRegisteredAssociateId
        // Description: Returning multiple 'Ibdd3restRow' objects registered by the given associate.
        //-----------------------------------------------------------------------
        public static Ibdd3restRows GetFromIdxRegisteredAssociateId(int registeredAssociateId)
        {
            // Same conversion as GetFromCustomSearch, applied to an index that matches only rows
            // whose REG_ASSOCIATE_ID equals the argument.
            return (Ibdd3restRows)new IdxRegisteredAssociateId(registeredAssociateId);
        }

        //-----------------------------------------------------------------------
        // Method: GetFromIdxUpdatedAssociateId
        // Description: Returning multiple 'Ibdd3restRow' objects last updated by the given associate.
        //-----------------------------------------------------------------------
        public static Ibdd3restRows GetFromIdxUpdatedAssociateId(int updatedAssociateId)
        {
            // Matches only rows whose UPD_ASSOCIATE_ID equals the argument.
            return (Ibdd3restRows)new IdxUpdatedAssociateId(updatedAssociateId);
        }

        //-----------------------------------------------------------------------
        // Method: GetFromReader
        // Description: Returns a Ibdd3restRows filled with rows based on a SoDataReader
        //-----------------------------------------------------------------------
        public static Ibdd3restRows GetFromReader(SoDataReader reader, Ibdd3restTableInfo tableInfo)
        {
            Ibdd3restRows rows = Ibdd3restRows.CreateNew();
            // Reads until the reader runs out, building one row per record from the reader's
            // current position; a reader with no records gives an empty collection.
            while(reader.Read())
            {
                rows.Add(Ibdd3restRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

        //-----------------------------------------------------------------------
        // Indexer: Returns the Ibdd3restRow at the given position.
        //-----------------------------------------------------------------------
        public Ibdd3restRow this[int index]
        {
            get
            {
                // Has no bounds check of its own; it leaves that to the inner list and casts the
                // stored item back to Ibdd3restRow.
                return (Ibdd3restRow)this._innerList[index];
            }
        }

        //-----------------------------------------------------------------------
        // Method: Add
        // Description: Adds a row to the collection.
        //-----------------------------------------------------------------------
        public int Add(Ibdd3restRow row)
        {
            // Narrows the base Add to Ibdd3restRow and passes on the int that base.Add returns.
            return base.Add(row);
        }

        //-----------------------------------------------------------------------
        // Method: AddRange
        // Description: Adds several rows to the collection.
        //-----------------------------------------------------------------------
        public Ibdd3restRows AddRange(IEnumerable<Ibdd3restRow> rows)
        {
            // Calls base.Add directly for each row, drops the returned int and gives back this
            // collection so calls can be chained.
            foreach(Ibdd3restRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        //-----------------------------------------------------------------------
        // Method: AddNew
        // Description: Creates a new row and adds it to the collection.
        //-----------------------------------------------------------------------
        public Ibdd3restRow AddNew()
        {
            // CreateChild stamps the row with the current index's key before it is added, so a
            // collection loaded by IdxRegisteredAssociateId(42) gets new rows with
            // RegisteredAssociateId already set to 42.
            Ibdd3restRow row = (Ibdd3restRow)this.CreateChild();
            base.Add(row);
            return row;
        }

        //-----------------------------------------------------------------------
        // Method: Remove
        // Description: Removes a row from the collection.
        //-----------------------------------------------------------------------
        public void Remove(Ibdd3restRow row)
        {
            base.Remove(row);
        }

        //-----------------------------------------------------------------------
        // Method: CreateChild
        // Description: Creates a new row, filled in from the current index.
        //-----------------------------------------------------------------------
        protected override TableRowBase CreateChild()
        {
            Ibdd3restRow row = (Ibdd3restRow)ClassFactory.Create(typeof(Ibdd3restRow));
            // A collection made through CreateNew may have no index, in which case the new row
            // keeps its default values.
            if(this._idx != null)
            {
                this._idx.UpdateRow(row);
            }
            return row;
        }

        //-----------------------------------------------------------------------
        // Method: ToArray
        // Description: Returns the rows as an array.
        //-----------------------------------------------------------------------
        public Ibdd3restRow[] ToArray()
        {
            // Builds a typed Ibdd3restRow array from the inner list's items.
            return (Ibdd3restRow[])this._innerList.ToArray(typeof(Ibdd3restRow));
        }

        //-----------------------------------------------------------------------
        // Method: ToString
        // Description: Returns the row count followed by the first five rows.
        //-----------------------------------------------------------------------
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Example: with 7 rows the text is "7 :", then rows 0 to 4 each on a new line, then a
            // line with "..."; with 0 rows it is just "0 :".
            sb.AppendFormat("{0} :", this.Count);
            // Math.Min caps the loop at five rows, so long collections stay short when printed.
            for(int i = 0; i < Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The trailing "..." marks that more rows exist than were printed.
            if(this.Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        //-----------------------------------------------------------------------
        // Index: IdxRegisteredAssociateId
        // Description: Finds records in table IBDD3REST by the registering associate.
        //-----------------------------------------------------------------------
        public sealed class IdxRegisteredAssociateId : Ibdd3restRows.Ibdd3restRowsIdx
        {   
            private int _registeredAssociateId;
            
            /// <summary>
            /// Sets the field directly, so building the index raises no change notification.
            /// </summary>
            public IdxRegisteredAssociateId(int registeredAssociateId)
            {
                this._registeredAssociateId = registeredAssociateId;
            }
            
            public int RegisteredAssociateId
            {   
                get
                {
                    return this._registeredAssociateId;
                }
                // Unlike the constructor, changing the key afterwards calls OnIndexChanged so the
                // base index can react.
                set
                {
                    this._registeredAssociateId = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Run by CreateChild, so each row added through AddNew on a collection built from this
            /// index gets this associate id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                Ibdd3restRow row = (Ibdd3restRow)baseRow;
                row.RegisteredAssociateId = this._registeredAssociateId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Compares the REG_ASSOCIATE_ID column with the stored id, passed as a
                    // parameter and not as literal text.
                    restriction = this.TableInfo.RegisteredAssociateId.Equal(S.Parameter(this._registeredAssociateId));
                    return restriction;
                }
            }       
        }           

        //-----------------------------------------------------------------------
        // Index: IdxUpdatedAssociateId
        // Description: Finds records in table IBDD3REST by the updating associate.
        //-----------------------------------------------------------------------
        public sealed class IdxUpdatedAssociateId : Ibdd3restRows.Ibdd3restRowsIdx
        {   
            private int _updatedAssociateId;
            
            /// <summary>
            /// Same pattern as IdxRegisteredAssociateId, but keyed on UPD_ASSOCIATE_ID.
            /// </summary>
            public IdxUpdatedAssociateId(int updatedAssociateId)
            {
                this._updatedAssociateId = updatedAssociateId;
            }
            
            public int UpdatedAssociateId
            {   
                get
                {
                    return this._updatedAssociateId;
                }
                set
                {
                    this._updatedAssociateId = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                Ibdd3restRow row = (Ibdd3restRow)baseRow;
                // New rows added through AddNew get this updating associate id.
                row.UpdatedAssociateId = this._updatedAssociateId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Compares the UPD_ASSOCIATE_ID column with the stored id, passed as a
                    // parameter.
                    restriction = this.TableInfo.UpdatedAssociateId.Equal(S.Parameter(this._updatedAssociateId));
                    return restriction;
                }
            }       
        }           
        
        //-----------------------------------------------------------------------
        // Index: CustomSearch
        // Description: Can be used in GetFromCustomSearch.
        //-----------------------------------------------------------------------
        public sealed class CustomSearch : Ibdd3restRows.Ibdd3restRowsIdx
        {   
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            public CustomSearch()
            {                                
                // The OrderBy object is made up front and has no setter, so callers add ordering
                // to the returned object instead of replacing it.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// Left empty because a free-form restriction gives no single key to copy, so rows
            /// added through AddNew stay unfilled.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Stays null until Restriction is set or one of the combine methods is called.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Assigning here replaces anything built so far with RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// The first part added becomes the restriction as it is; later parts are joined onto
            /// the existing one from left to right.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    // Example: RestrictionAnd(a) then RestrictionAnd(b) leaves a.And(b); a later
                    // RestrictionOr(c) wraps that whole result as a.And(b).Or(c).
                    this._restriction = this._restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // As in RestrictionAnd, a null restriction is simply replaced, so an Or with
                // nothing before it does not widen the search.
                if(this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.Or(rightHandSide);
                }
            }
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using System.Linq;
using System.Threading;

using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row collection 
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class EjselMetaResultRows : TableRowsBase
    {
        #region constructor
        /// <summary>
        /// The idx passed in is kept by the base class. CreateChild uses it to stamp its search
        /// values onto rows added with AddNew.
        /// </summary>
        internal EjselMetaResultRows(EjselMetaResultRow.EjselMetaResultRowIdxBase idx) : base(idx) { }
        #endregion constructor

        #region Useful methods

        /// <summary>
        /// Loop through all the rows and execute an action on each row.
        /// </summary>
        /// <param name="whatToDo">The action to execute on each row.</param>
        public void ForEach(Action<EjselMetaResultRow> whatToDo)
        {
            // The action runs in list order. Adding or removing rows from inside it changes
            // _innerList while it is being enumerated.
            foreach(EjselMetaResultRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        #region Filter/Find/Query based on conditions

        /// <summary>
        /// Find the first <see cref="EjselMetaResultRow"/> in the collection that meets some condition.
        /// </summary>
        /// <param name="condition">The condition to check.</param>
        public EjselMetaResultRow Find(Predicate<EjselMetaResultRow> condition)
        {
            // Returns the first match in list order, or null when nothing matches or the
            // collection is empty.
            foreach(EjselMetaResultRow row in _innerList)
            {
                if(condition(row))
                {
                    return row;
                }
            }			
            return null;
        }

        /// <summary>
        /// Find all <see cref="EjselMetaResultRow">EjselMetaResultRows</see> in the collection that meets some condition.
        /// </summary>
        /// <param name="condition">The condition to check.</param>
        public EjselMetaResultRows FindAll(Predicate<EjselMetaResultRow> condition)
        {
            // The result is a new collection built through the factory and holds no idx. Rows
            // added later with its AddNew are therefore not stamped with this collection's search
            // values. The rows themselves are shared, not copied.
            EjselMetaResultRows result = CreateNew();
            foreach(EjselMetaResultRow row in _innerList)
            {
                if(condition(row))
                {
                    result.Add(row);
                }
            }
		
            return result;
        }
        #endregion FindBy conditions

        #endregion Useful methods

        #region CreateNew
        /// <summary>
        /// Create a new empty collection of <see name="EjselMetaResultRow">EjselMetaResultRow</see>
        /// </summary>
        public static EjselMetaResultRows CreateNew()
        {			
            // Creating the collection through ClassFactory lets a registered subtype be returned.
            // The cast fails if the registered type does not derive from EjselMetaResultRows.
            return (EjselMetaResultRows)ClassFactory.Create(typeof(EjselMetaResultRows));
        }
        #endregion CreateNew

        #region get from reader / custom search
        /// <summary>
        /// Creates a collection of <see cref="EjselMetaResultRow"/> from a reader.
        /// </summary>
        /// <param name="reader">A data reader.</param>
        /// <param name="tableInfo">The table info used to read the fields.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        public static async Task<EjselMetaResultRows> GetFromReaderAsync(SoDataReader reader, EjselMetaResultTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            EjselMetaResultRows result = CreateNew();
            // Reads until the reader is exhausted and builds one row per record. An empty result
            // gives an empty collection, never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(EjselMetaResultRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Performs a search on the <see cref="EjselMetaResultTableInfo"/> table.
        /// </summary>
        /// <param name="query">Graph based restrictions on the <see cref="EjselMetaResultTableInfo"/> table.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        public static async Task<EjselMetaResultRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query's restriction and order-by decide which rows come back. A CustomSearch
            // with no restriction added passes a null restriction on.
            return await query.ToEjselMetaResultRowsAsync(cancellationToken);
        }
        #endregion

        #region Idx base
        /// <summary>
        /// Base class for the indexes of this collection
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EjselMetaResultRowsIdx : EjselMetaResultRow.EjselMetaResultRowIdxBase
        {
            /// <summary>
            /// .
            /// </summary>
            protected EjselMetaResultRowsIdx() : base() { }
        }
        #endregion

        #region get from IdxEjselection
        /// <summary>
        /// Creates a collection of <see cref="EjselMetaResultRow"/> from a select using Idx<see cref="EjselMetaResultRow.IdxEjselection"/>.
        /// </summary>
        /// <param name="ejselection">A <see cref="EjselMetaResultTableInfo.Ejselection"/> value to search for.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        public static async Task<EjselMetaResultRows> GetFromIdxEjselectionAsync(int ejselection, CancellationToken cancellationToken = default)
        {
            // The collection comes from the idx, so rows created with AddNew on it get this
            // Ejselection value.
            return await new IdxEjselection(ejselection).ToEjselMetaResultRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Idx for Ejselection
        /// </summary>
        [SuppressMessage("Critical Code Smell", "S3453_2:Class constructors should do actual initialization work", Justification = "<Pending>")]
        [ExcludeFromCodeCoverage]
        public sealed class IdxEjselection : EjselMetaResultRowsIdx
        {
            private int _ejselection;

            /// <summary>
            /// Constructs an idx
            /// </summary>
            /// <param name="ejselection">The value to search for</param>
            public IdxEjselection(int ejselection) : base()
            {
                this._ejselection = ejselection;
            }

            /// <summary>
            /// Gets or sets Value.
            /// </summary>
            public int Ejselection
            {
                get
                {
                    return _ejselection;
                }
                set
                {
                    _ejselection = value;
                    // Notifies the base so that a changed search value is not left out of sync
                    // with what was loaded. The constructor sets the field directly and does not
                    // raise this.
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates row with value.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EjselMetaResultRow)baseRow).Ejselection = _ejselection;
            }

            /// <summary>
            /// .
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Parameterised equality on the Ejselection column. This restriction is what
                    // the database search runs on.
                    return TableInfo.Ejselection.Equal(S.Parameter(_ejselection));
                }
            }
        }
        #endregion

        #region get from IdxOwner
        /// <summary>
        /// Creates a collection of <see cref="EjselMetaResultRow"/> from a select using Idx<see cref="EjselMetaResultRow.IdxOwner"/>.
        /// </summary>
        /// <param name="owner">A <see cref="EjselMetaResultTableInfo.Owner"/> value to search for.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        public static async Task<EjselMetaResultRows> GetFromIdxOwnerAsync(int owner, CancellationToken cancellationToken = default)
        {
            return await new IdxOwner(owner).ToEjselMetaResultRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Idx for Owner
        /// </summary>
        [SuppressMessage("Critical Code Smell", "S3453_2:Class constructors should do actual initialization work", Justification = "<Pending>")]
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwner : EjselMetaResultRowsIdx
        {
            private int _owner;

            /// <summary>
            /// Constructs an idx
            /// </summary>
            /// <param name="owner">The value to search for</param>
            public IdxOwner(int owner) : base()
            {
                this._owner = owner;
            }

            /// <summary>
            /// Gets or sets Value.
            /// </summary>
            public int Owner
            {
                get
                {
                    return _owner;
                }
                set
                {
                    _owner = value;
                    // Same notification as the other index setters, raised only on property
                    // assignment and not from the constructor.
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates row with value.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EjselMetaResultRow)baseRow).Owner = _owner;
            }

            /// <summary>
            /// .
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Parameterised equality on the Owner column.
                    return TableInfo.Owner.Equal(S.Parameter(_owner));
                }
            }
        }
        #endregion

        #region get from IdxCreatedAt
        /// <summary>
        /// Creates a collection of <see cref="EjselMetaResultRow"/> from a select using Idx<see cref="EjselMetaResultRow.IdxCreatedAt"/>.
        /// </summary>
        /// <param name="createdAt">A <see cref="EjselMetaResultTableInfo.CreatedAt"/> value to search for.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        public static async Task<EjselMetaResultRows> GetFromIdxCreatedAtAsync(DateTime createdAt, CancellationToken cancellationToken = default)
        {
            return await new IdxCreatedAt(createdAt).ToEjselMetaResultRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Idx for CreatedAt
        /// </summary>
        [SuppressMessage("Critical Code Smell", "S3453_2:Class constructors should do actual initialization work", Justification = "<Pending>")]
        [ExcludeFromCodeCoverage]
        public sealed class IdxCreatedAt : EjselMetaResultRowsIdx
        {
            private DateTime _createdAt;
            /// <summary>
            /// Defaults to Exact, so the single-argument constructor matches one precise timestamp
            /// rather than a range.
            /// </summary>
            private DateTimeSearchType _createdAtSearchType = DateTimeSearchType.Exact;

            /// <summary>
            /// Constructs an idx
            /// </summary>
            /// <param name="createdAt">The value to search for</param>
            public IdxCreatedAt(DateTime createdAt) : base()
            {
                this._createdAt = createdAt;
            }

            /// <summary>
            /// Constructs an idx
            /// </summary>
            /// <param name="createdAt">The value to search for</param>
            /// <param name="createdAtSearchType">The search type for createdAt</param>
            public IdxCreatedAt(DateTime createdAt, DateTimeSearchType createdAtSearchType) : base()
            {
                switch (createdAtSearchType)
                {
                    // None would leave no start or end time to search between, so it is rejected
                    // before any field is set.
                    case DateTimeSearchType.None:
                        throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'createdAtSearchType'.", 
                            typeof(DateTimeSearchType), createdAtSearchType, true);
                    default:
                        _createdAt = createdAt;
                        _createdAtSearchType = createdAtSearchType;
                    break;
                }
            }

            /// <summary>
            /// Gets or sets Value.
            /// </summary>
            public DateTime CreatedAt
            {
                get
                {
                    return _createdAt;
                }
                set
                {
                    // Only the date value is changed here; the search type stays as it was set by
                    // the constructor.
                    _createdAt = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates row with value.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                EjselMetaResultRow row = (EjselMetaResultRow)baseRow;
                { // Populate idx fields into row
                    // A new row gets CreatedAt only for an exact search. A range search has no
                    // single value to copy onto the row.
                    if (_createdAtSearchType == DateTimeSearchType.Exact)
                    {
                        row.CreatedAt = _createdAt;
                    }
                }
            }

            /// <summary>
            /// .
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction result = null;
                    switch (_createdAtSearchType)
                    {
                        case DateTimeSearchType.Exact:
                            result = TableInfo.CreatedAt.Equal(S.Parameter(_createdAt));
                        break;
                        default:
                            // Non-exact types become an inclusive range computed by DateTimeUtil
                            // from the given date and the search type. For example, a day-level
                            // search matches any time inside that day.
                            result = TableInfo.CreatedAt.Between(S.Parameter(DateTimeUtil.GetStartTime(_createdAt, _createdAtSearchType)), 
                                S.Parameter(DateTimeUtil.GetEndTime(_createdAt, _createdAtSearchType)));
                        break;
                    }
                    return result;
                }
            }
        }
        #endregion
        #region Custom Search methods

        /// <summary>
        /// Index for CustomSearch (Query information from graph)
        /// </summary>
        [SuppressMessage("Critical Code Smell", "S3453_2:Class constructors should do actual initialization work", Justification = "<Pending>")]
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EjselMetaResultRowsIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            /// <summary>
            /// .
            /// </summary>
            public CustomSearch() : base() 
            {
                // The order-by starts out as an empty object rather than null. Callers add sort
                // components through the OrderBy property, which has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates row with value.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }


            /// <summary>
            /// .
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }
            
            /// <summary>
            /// .
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The search restrictions
            /// (A graph, based on the <see cref="Restriction"/> class, which can be seen as a logical combination of search criterias.)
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
            /// The OrderBy object (class <see cref="OrderByComponent" />).
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Add one more restriction to the search graph. (AND mode)
            /// </summary>
            /// <param name="rightHandSide">Restriction to be included in the graph of restrictions.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the root. Each later one wraps the existing
                // graph, so mixing And and Or groups left to right: ((a AND b) OR c).
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Add one more restriction to the search graph. (OR mode)
            /// </summary>
            /// <param name="rightHandSide">Restriction to be included in the graph of restrictions.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same left-to-right grouping as RestrictionAnd. Or applied after And combines
                // with the whole earlier expression, not only with the last term.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion Custom Search methods

        #region Typed accessor methods

        /// <summary>
        /// Get row at given index.
        /// </summary>
        /// <value>Column value</value>
        public EjselMetaResultRow this[Int32 index]
        {
            // The index is passed straight to the inner list, so an out-of-range index throws from
            // that list.
            get { return (EjselMetaResultRow)_innerList[index]; }
        }

        /// <summary>
        /// Add a row to the collection.
        /// </summary>
        /// <param name="row">Row to add.</param>
        /// <returns>Index of added row.</returns>
        public Int32 Add(EjselMetaResultRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Alternative method to create many rows at once. Can come handy at times.
        /// </summary>
        /// <param name="rows">The array of objects to add.</param>
        public EjselMetaResultRows AddRange(IEnumerable<EjselMetaResultRow> rows)
        {
            // Rows are added one at a time through Add and are not stamped with idx values, unlike
            // AddNew. The same instance is returned so calls can be chained.
            foreach(EjselMetaResultRow row in rows)
            {
                Add(row);
            }
            return this;
        }

        /// <summary>
        /// Create a new row an add it to the collection.
        /// </summary>
        /// <returns>Newly created row.</returns>
        public EjselMetaResultRow AddNew()
        {
            // CreateChild puts the idx values onto the row before it is added, so the new row
            // already matches this collection's search.
            EjselMetaResultRow row = (EjselMetaResultRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// Remove row from collection.
        /// </summary>
        /// <param name="row">Row to remove.</param>
        public void Remove(EjselMetaResultRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new row object.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            EjselMetaResultRow child = (EjselMetaResultRow)ClassFactory.Create(typeof(EjselMetaResultRow));
            if(_idx != null)
            {
                // The sentries are taken off while the idx writes its fields, and then restored.
                // Otherwise removing them would also remove them from the collection.
                SentryCollection sentriesOnChildRow = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);

                // We need to put sentries back otherwise they will get removed from the
                // collection object as well. (Sentries are for a particular row who it it is applied to)
                child.Sentries.Add(sentriesOnChildRow);
            }
            return child;
        }


        /// <summary>
        /// Returns a new array filled with all the rows in this set.
        /// </summary>
        public EjselMetaResultRow[] ToArray()
        {
            // Copies the references into a new typed array. Changes to the array do not affect the
            // collection, but the rows themselves are shared.
            return (EjselMetaResultRow[])_innerList.ToArray(typeof(EjselMetaResultRow));
        }

        /// <summary>
        /// String representation of <see cref="EjselMetaResultRows"/> (mostly for debugging purposes).
        /// </summary>
        public override String ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("{0} :", this.Count);
            // Shows at most five rows, followed by "..." when there are more, so that a large
            // collection stays readable in a debugger.
            for(Int32 i = 0; i < Math.Min(5, this.Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if(this.Count > 5)
            {
                result.AppendFormat("{0}...", Environment.NewLine);
            }
            return result.ToString();
		}
	    #endregion
	}
}

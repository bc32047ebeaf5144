using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text;
using System.Threading;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.CRM;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Validation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;

using ZenreTix.CRM.Security;

using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed collection of EjpackageItemRow over TableRowsBase. The optional index it was created
    /// from fills new rows with that index's column value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjpackageItemRows : TableRowsBase
    {
		#region constructors

        /// <summary>
        /// Built from an index so that rows created through AddNew inherit the index's search
        /// value.
        /// </summary>
        internal EjpackageItemRows(EjpackageItemRow.EjpackageItemRowIdxBase idx)
            : base(idx)
        { }

		#endregion
        
		#region foreach

        /// <summary>
        /// Invokes the specified action for all the rows in this queryResult
        /// </summary>
        public void ForEach(Action<EjpackageItemRow> whatToDo)
        {
            foreach (EjpackageItemRow row in _innerList)
                whatToDo(row);
        }

        #endregion

		#region find (by delegate)

        /// <summary>
        /// Searches for an element that matches the conditions
        /// specified by the predicate
        /// </summary>
        public EjpackageItemRow Find(Predicate<EjpackageItemRow> condition)
        {
            // Rows are checked in list order and the first match is returned. An empty collection
            // or no match gives null.
            foreach (EjpackageItemRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

		#endregion

		#region findall (by delegate)

        /// <summary>
        /// Retrieves all the elements that match the conditions
        /// specified by the predicate
        /// </summary>
        public EjpackageItemRows FindAll(Predicate<EjpackageItemRow> condition)
        {
            // The result is a new collection built by the class factory. It holds the same row
            // instances, not copies, and it carries no index.
            EjpackageItemRows foundSubset = CreateNew();
            foreach (EjpackageItemRow row in _innerList)
            {
                if (condition(row))
                    foundSubset.Add(row);
            }
            return foundSubset;
        }

		#endregion

		#region CreateNew

        /// <summary>
        /// Create a new empty EjpackageItemRows 
        /// </summary>
        public static EjpackageItemRows CreateNew()
        {
            // Creation goes through the class factory, so a registered subclass may be returned in
            // place of EjpackageItemRows.
            return (EjpackageItemRows) ZenreTix.Factory.ClassFactory.Create( typeof( EjpackageItemRows ));
        }

		#endregion

        #region GetFromCustomSearch

        /// <summary>
        /// Try to find an EjpackageItemRows based on the restriction and orderBy specified.
        /// </summary>
        public static async Task<EjpackageItemRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToEjpackageItemRowsAsync(cancellationToken);
        }

        #endregion

        #region GetFromIdxEjpackage

        /// <summary>
        /// Try to find an EjpackageItemRows based on the index specified by the parameters.
        /// </summary>
        public static async Task<EjpackageItemRows> GetFromIdxEjpackageAsync(int ejpackage, CancellationToken cancellationToken = default)
        {
            // Each GetFromIdx method builds a one-column equality index and runs it. An unmatched
            // value gives an empty collection.
            var index = new IdxEjpackage(ejpackage);
            return await index.ToEjpackageItemRowsAsync(cancellationToken);
        }

        #endregion

        #region GetFromIdxDomain

        /// <summary>
        /// Try to find an EjpackageItemRows based on the index specified by the parameters.
        /// </summary>
        public static async Task<EjpackageItemRows> GetFromIdxDomainAsync(int domain, CancellationToken cancellationToken = default)
        {
            var index = new IdxDomain(domain);
            return await index.ToEjpackageItemRowsAsync(cancellationToken);
        }

        #endregion

        #region GetFromIdxItemId

        /// <summary>
        /// Try to find an EjpackageItemRows based on the index specified by the parameters.
        /// </summary>
        public static async Task<EjpackageItemRows> GetFromIdxItemIdAsync(int itemId, CancellationToken cancellationToken = default)
        {
            var index = new IdxItemId(itemId);
            return await index.ToEjpackageItemRowsAsync(cancellationToken);
        }

        #endregion

        #region GetFromIdxParentId

        /// <summary>
        /// Try to find an EjpackageItemRows based on the index specified by the parameters.
        /// </summary>
        public static async Task<EjpackageItemRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default)
        {
            var index = new IdxParentId(parentId);
            return await index.ToEjpackageItemRowsAsync(cancellationToken);
        }

        #endregion

        #region GetFromReader

        /// <summary>
        /// Load the rows from a data reader. 
        /// Also see FillFromReader(reader, tableInfo, joinTable) for filling more than one table.
        /// </summary>
        public static async Task<EjpackageItemRows> GetFromReaderAsync( ZenreTix.Data.SoDataReader reader, EjpackageItemTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            EjpackageItemRows result = CreateNew();

            // Reads from the reader's current position until it is exhausted. The reader is left
            // open, and an empty result gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(EjpackageItemRow.GetFromReader(reader, tableInfo));

            return result;
        }

        #endregion

		#region indexer
		/// <summary>
		/// Gets the EjpackageItemRow (EjpackageItemRow) at the specified index.
		/// </summary>
		public EjpackageItemRow this[int index] => (EjpackageItemRow)_innerList[index];
        #endregion

		#region ArrayList methods (Add/Remove that are typesafe)
        /// <summary>
        /// Adds a EjpackageItemRow to this EjpackageItemRows. Returns the index
        /// the row was added at.
        /// </summary>
        /// <param name="row"></param>
        public int Add(EjpackageItemRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a range of rows to this EjpackageItemRows.
        /// </summary>
        /// <param name="rows"></param>
        public EjpackageItemRows AddRange(System.Collections.Generic.IEnumerable<EjpackageItemRow> rows)
        {
            foreach (EjpackageItemRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Adds a new EjpackageItemRow to this EjpackageItemRows.
        /// </summary>
        /// <returns>Returns the created row</returns>
        public EjpackageItemRow AddNew()
        {
            // CreateChild fills in the index column values before the row is added here.
            EjpackageItemRow newRow = (EjpackageItemRow) CreateChild();
            base.Add(newRow);
            return newRow;
        }

        
        /// <summary>
        /// Removes the specified row (EjpackageItemRow) from this EjpackageItemRows.
        /// </summary>
        public void Remove(EjpackageItemRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new EjpackageItemRow and copy over security information from the parent row.
        /// The created row is NOT added to this EjpackageItemRows.
        /// </summary>
        /// <returns>Returns the created row</returns>
        protected override TableRowBase CreateChild()
        {
            // The row is not added to this collection. AddNew adds it separately.
            EjpackageItemRow newRow = (EjpackageItemRow) ZenreTix.Factory.ClassFactory.Create( typeof( EjpackageItemRow ));

            // If the EjpackageItemRows instance has an index, make sure to fill the new row with index info so it can later be safely added
            if (_idx != null)
            {
                // Sentries are taken off the row while UpdateRow sets the index column, then put
                // back, so that writing the index value is not passed to the row's sentries.
                SentryCollection savedSentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(savedSentries);
            }

            return newRow;
        }

        #endregion
        
        /// <summary>
        /// converts this to an array
        /// </summary>
        /// <returns></returns>
        public EjpackageItemRow[] ToArray()
        {
            // Copies into a new typed array. Changes to the array do not affect this collection.
            return (EjpackageItemRow[]) _innerList.ToArray( typeof( EjpackageItemRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Output is the count, then at most the first five rows, each on its own line, then
            // "..." when there are more than five.
            sb.AppendFormat("{0} :", Count);
            for (int i=0; i<Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        #region Inner index classes


        /// <summary>
        /// Inner class indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EjpackageItemRowsIdx : EjpackageItemRow.EjpackageItemRowIdxBase
        {
            /// <summary>
            /// Shared base for the one-column indexes and CustomSearch, so each of them has the
            /// EjpackageItemRow index behaviour.
            /// </summary>
            protected EjpackageItemRowsIdx()
            {}
        }


        /// <summary>
        /// This class represents a condition on the Ejpackage column in the EjpackageItem table to be used for searching. 
        /// </summary>
        /// <remarks>
        /// To get a list of all EjpackageItem rows with a certain Ejpackage, do new IdxEjpackage(ejpackage).ToEjpackageItemRows().
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxEjpackage : EjpackageItemRowsIdx
        {
            #region Private/internal fields
            private int _ejpackage;  
            #endregion

            /// <summary>
            /// Sets the initial value of the index in the constructor.
            /// </summary>
            public IdxEjpackage(int ejpackage) 
            {
                _ejpackage = ejpackage;
            }

            public int Ejpackage
            {
                get{return _ejpackage;}
                // Changing the value notifies the base class through OnIndexChanged. The same
                // pattern is used by the other single-column indexes.
                set
                {
                    _ejpackage = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets the row's Ejpackage column to the index value, so rows created under this index
            /// match its restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EjpackageItemRow)baseRow).Ejpackage = _ejpackage;
            }

            #region Inner Restriction
            
            protected override Restriction InnerRestriction
            {
                // Matches rows whose Ejpackage equals the stored value, passed as a parameter
                // rather than as literal SQL.
                get { return TableInfo.Ejpackage.Equal(S.Parameter(_ejpackage));}
            }
            #endregion
        }


        /// <summary>
        /// This class represents a condition on the Domain column in the EjpackageItem table to be used for searching. 
        /// </summary>
        /// <remarks>
        /// To get a list of all EjpackageItem rows with a certain Domain, do new IdxDomain(domain).ToEjpackageItemRows().
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDomain : EjpackageItemRowsIdx
        {
            #region Private/internal fields
            private int _domain;  
            #endregion

            /// <summary>
            /// Sets the initial value of the index in the constructor.
            /// </summary>
            public IdxDomain(int domain) 
            {
                _domain = domain;
            }

            public int Domain
            {
                get{return _domain;}
                set
                {
                    _domain = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets Domain on rows created under this index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EjpackageItemRow)baseRow).Domain = _domain;
            }

            #region Inner Restriction
            
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.Domain.Equal(S.Parameter(_domain));}
            }
            #endregion
        }


        /// <summary>
        /// This class represents a condition on the ItemId column in the EjpackageItem table to be used for searching. 
        /// </summary>
        /// <remarks>
        /// To get a list of all EjpackageItem rows with a certain ItemId, do new IdxItemId(itemId).ToEjpackageItemRows().
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxItemId : EjpackageItemRowsIdx
        {
            #region Private/internal fields
            private int _itemId;  
            #endregion

            /// <summary>
            /// Sets the initial value of the index in the constructor.
            /// </summary>
            public IdxItemId(int itemId) 
            {
                _itemId = itemId;
            }

            public int ItemId
            {
                get{return _itemId;}
                set
                {
                    _itemId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets ItemId on rows created under this index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EjpackageItemRow)baseRow).ItemId = _itemId;
            }

            #region Inner Restriction
            
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.ItemId.Equal(S.Parameter(_itemId));}
            }
            #endregion
        }


        /// <summary>
        /// This class represents a condition on the ParentId column in the EjpackageItem table to be used for searching. 
        /// </summary>
        /// <remarks>
        /// To get a list of all EjpackageItem rows with a certain ParentId, do new IdxParentId(parentId).ToEjpackageItemRows().
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxParentId : EjpackageItemRowsIdx
        {
            #region Private/internal fields
            private int _parentId;  
            #endregion

            /// <summary>
            /// Sets the initial value of the index in the constructor.
            /// </summary>
            public IdxParentId(int parentId) 
            {
                _parentId = parentId;
            }

            public int ParentId
            {
                get{return _parentId;}
                set
                {
                    _parentId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets ParentId on rows created under this index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EjpackageItemRow)baseRow).ParentId = _parentId;
            }

            #region Inner Restriction
            
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.ParentId.Equal(S.Parameter(_parentId));}
            }
            #endregion
        }

        #region Inner class CustomSearch
            /// <summary>
            /// Free-form search. The restriction and order are supplied by the caller rather than
            /// taken from a fixed column.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public sealed class CustomSearch : EjpackageItemRowsIdx
            {
                #region Private fields
                private Restriction _restriction;
                private OrderBy _orderBy;
                #endregion

                public CustomSearch() : base()
                {
                    // The order-by object is created once and exposed read-only, so callers add to
                    // it instead of replacing it.
                    _orderBy = PrivateSelect.CreateOrderBy();
                }

                /// <summary>
                /// Left empty because an arbitrary restriction gives no single column value to copy
                /// into new rows.
                /// </summary>
                public override void UpdateRow(TableRowBase row)
                { }

                #region Restriction getter
                protected override Restriction InnerRestriction {
                    // Null until a restriction is set or combined, so a fresh CustomSearch carries
                    // no condition.
                    get { return _restriction;}
                }
                #endregion
    
                #region OrderBy getter
                protected override OrderBy InnerOrderBy {
                    get { return _orderBy;}
                }
                #endregion


                #region Public properties

                /// <summary>
                /// This property contains the restriction that is sent to the sql statement when you
                /// call ToEjpackageItemRows or similar on an instance of this class.
                /// The restriction will be created by aggregate methods like RestrictionAnd and RestrictionOr.
                /// You can also set a specific restriction to this property or use Restriction.And() and Restriction.Or()
                /// </summary>
                public Restriction Restriction 
                {
                    get { return _restriction; }
                    set { _restriction = value; }
                }

                /// <summary>
                /// This property contains the OrderBy components that is sent to the sql statement when you
                /// call ToEjpackageItemRows or similar methods.
                /// </summary>
                public OrderBy OrderBy => _orderBy;

                #endregion
                
                #region Utility methods
                /// <summary>
                /// Creates an and-restriction using the current restriction for left-hand side and the parameter for right-hand side.
                /// </summary>
                public void RestrictionAnd(Restriction rightHandSide)
                {
                    // The first call adopts the argument as it stands. Later calls combine with
                    // what exists, so A then B then C gives (A and B) and C.
                    if (_restriction == null)
                        _restriction = rightHandSide;
                    else 
                        _restriction = _restriction.And(rightHandSide);
                }

                /// <summary>
                /// Creates an or-restriction using the current restriction for left-hand side and the parameter for right-hand side.
                /// </summary>
                public void RestrictionOr(Restriction rightHandSide)
                {
                    // Like RestrictionAnd, but combines with Or. Mixing both calls nests in call
                    // order: And(A), Or(B), And(C) gives ((A or B) and C).
                    if (_restriction == null)
                        _restriction = rightHandSide;
                    else 
                        _restriction = _restriction.Or(rightHandSide);
                }
                #endregion
            }
        #endregion

        #endregion
    }
}

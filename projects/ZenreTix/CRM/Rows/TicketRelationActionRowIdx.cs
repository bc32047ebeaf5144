using System;
using System.IO;

using ZenreTix.Collections;
using ZenreTix.Data.Schema;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;


// ===================================================================
// CLASS: TicketRelationActionRow (inherits TableRowBase)
// ===================================================================
//
// Why are there subclasses of the TicketRelationActionRowIdx class?
// -----------------------------------------------------------------
// 
// This is the data access tier of a 4-tier table row architecture,
// and allows partial specification of the row, since we for instance
// might not know the primary key of the row we're trying to retrieve.
//
// By specifying an index class (all TicketRelationActionRowIdx subclasses can be seen
// as index classes) the row might know how to match a row for the database.

namespace ZenreTix.CRM.Rows
{
    public partial class TicketRelationActionRow: TableRowBase
    {
        /// <summary>
        /// This class enables search functionality for the row.
        /// </summary>
        public abstract class TicketRelationActionRowIdxBase : IdxBase<ZenreTix.CRM.Data.TicketRelationActionTableInfo>
        {
			/// <summary>
			/// Initializes a new instance of the <see cref="TicketRelationActionRowIdxBase"/> class.
			/// </summary>
            protected TicketRelationActionRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetTicketRelationActionTableInfo())
            {
            }

            /// <summary>
            /// Gets the TicketRelationActionTableInfo which is associated with this search.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.TicketRelationActionTableInfo TicketRelationActionTableInfo
            {
                get
                {
                    // Returns the same object as the inherited TableInfo; it stays only for
                    // callers still using the older name.
                    return this.TableInfo;
                }
            }
            #region ToTicketRelationActionRow

            /// <summary>
            /// Helper function that return a new TicketRelationActionRow by loading the data from this TicketRelationActionRowIdxBase.
            /// Calling myRow.Load(myIdx) is the same as MyRow = myIdx.ToMyRow().
            /// </summary>
            /// <returns>TicketRelationActionRow</returns>
            public TicketRelationActionRow ToTicketRelationActionRow()
            {
                return this.ToTicketRelationActionRow(null);
            }
            /// <summary>
            /// Helper function that return a new TicketRelationActionRow by loading the data from this TicketRelationActionRowIdxBase.
            /// Calling myRow.Load(myIdx) is the same as MyRow = myIdx.ToMyRow().
            /// </summary>
            /// <param name="handler">Handler for loading the table row</param>
            /// <returns>TicketRelationActionRow</returns>
            public TicketRelationActionRow ToTicketRelationActionRow(ITableRowLoadHandler handler)
            {
                // The factory passes this index to the row constructor, which takes its TableInfo
                // from the index before RowLoad runs the query.
                TicketRelationActionRow ret =
                    (TicketRelationActionRow)Factory.ClassFactory.Create(
                        typeof(TicketRelationActionRow),
                        new object[] { this }
                   );

                // A null handler is passed straight on; RowLoad decides what null means.
                ret.RowLoad(handler);
                return ret;
            }
            /// <summary>
            /// Enables implicit conversion to convert a TicketRelationActionRowIdxBase instance to a TicketRelationActionRow row.
            /// </summary>
            /// <param name="pThis">TicketRelationActionRowIdxBase</param>
            /// <returns>TicketRelationActionRow</returns>
            public static implicit operator TicketRelationActionRow(TicketRelationActionRow.TicketRelationActionRowIdxBase pThis)
            {
                // This conversion runs a database query each time it is applied, including when it
                // is applied implicitly by an assignment or a cast.
                return pThis.ToTicketRelationActionRow();
            }
            #endregion
            #region ToTicketRelationActionRows

            /// <summary>
            /// Executes a SELECT type of statement with the restrictions specified in the row and return the results inside
            /// a new TicketRelationActionRows collection.
            /// </summary>
            /// <returns>TicketRelationActionRows</returns>
            public TicketRelationActionRows ToTicketRelationActionRows()
            {
                return this.ToTicketRelationActionRows(null);
            }

            /// <summary>
            /// Executes a SELECT type of statement with the restrictions specified in the row and return the results inside
            /// a new TicketRelationActionRows collection.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The factory used for loading the table rows produced by the query.</param>
            /// <returns>TicketRelationActionRows</returns>
            public TicketRelationActionRows ToTicketRelationActionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // The index and handler factory are given to the collection's constructor, which
                // runs the SELECT using this index's restriction.
                return (TicketRelationActionRows)ZenreTix.Factory.ClassFactory.Create(
                    typeof(TicketRelationActionRows),
                    new object[] { this, tableRowHandlerFactory });
            }

            /// <summary>
            /// Enables implicit conversion to convert a TicketRelationActionRowIdxBase instance
            /// to a TicketRelationActionRows collection.
            /// </summary>
            /// <param name="pThis">TicketRelationActionRowIdxBase</param>
            /// <returns>TicketRelationActionRows</returns>
            public static implicit operator TicketRelationActionRows(TicketRelationActionRow.TicketRelationActionRowIdxBase pThis)
            {
                return pThis.ToTicketRelationActionRows();
            }
            #endregion
        }


        /// <summary>
        /// Base class for all TicketRelationActionRow Idx class.
        /// <remarks>
        /// If you need to use the TicketRelationActionRowIdx name, then used this TicketRelationActionRowIdxBase for this idx class.
        /// </remarks>
        /// </summary>
        public abstract class TicketRelationActionRowIdx : TicketRelationActionRowIdxBase
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TicketRelationActionRowIdx"/> class.
            /// </summary>
            protected TicketRelationActionRowIdx() : base() { }
        }

        #region TicketRelationActionRow IdxTicketRelationActionId (index on System.Int32 ticketRelationActionId)
        /// <summary>
        /// An idx class that that specify the TicketRelationActionId as index for TicketRelationActionRow.
        /// </summary>
        public class IdxTicketRelationActionId : TicketRelationActionRow.TicketRelationActionRowIdx
        {
            private System.Int32 _ticketRelationActionId;
			/// <summary>
			/// Initializes a new instance of the <see cref="IdxTicketRelationActionId"/> class.
			/// </summary>
            public IdxTicketRelationActionId (System.Int32 ticketRelationActionId)
            {
                // Only the id is stored; the restriction is built fresh from it on every query.
                _ticketRelationActionId = ticketRelationActionId;
            }

            /// <summary>
            /// Updates the row with the IdxTicketRelationActionId values specified on creation of this class.
            /// </summary>
			/// <param name="baseRow">TableRowBase</param>
            public override void UpdateRow (TableRowBase baseRow)
            {
                ((TicketRelationActionRow)baseRow)._currentTicketRelationActionId = _ticketRelationActionId;
            }

            /// <summary>
            /// Inherits a restriction to be used.
            /// If you return a restriction (see SQL restriction classes and methods),
            /// then the filter will be applied to any executing select statement.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TicketRelationActionId.Equal(S.Parameter(_ticketRelationActionId));
                }
            }
        }
        #endregion

        #region TicketRelationActionRow CustomSearch
        /// <summary>
        /// Helper class used to create a TicketRelationActionRow by applying a custom search.
        /// </summary>
        public sealed class CustomSearch : TicketRelationActionRow.TicketRelationActionRowIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the <see cref="CustomSearch"/> class.
            /// </summary>
            public CustomSearch() : base()
            {
                // The order is created at once so the OrderBy property is never null and callers
                // can add sort terms without creating one first.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the row with the CustomSearch restrictions and order values.
            /// </summary>
            /// <param name="row">The TableRowBase that should be updated.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Inherits a restriction to be used.
            /// If you return a restriction (see SQL restriction classes and methods),
            /// then the filter will be applied to any executing select statement.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Null until a restriction is set, which applies no filter, so the query would
                    // select every row.
                    return _restriction;
                }
            }

            /// <summary>
            /// Inherits an OrderBy expression to be used.
            /// If you specify an OrderBy clause, then any select statement will
            /// retreive rows with the specified sorting enabled.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets/sets the restriction that is to be used.
            /// <remarks>
            /// Use ZenreTix.Data.SQL commands to make a restriction.
            /// </remarks>
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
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
            /// Gets the order by statement.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Adds the restriction to the existing restriction with an AND operator.
            /// </summary>
            /// <param name="rightHandSide">The restriction that should be added.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no restriction yet, the first one is used as given, so And and Or both
                // start from the same first term.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Adds the restriction to the existing restriction with an OR operator.
            /// </summary>
            /// <param name="rightHandSide">The restriction that should be added.</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }
        #endregion

    }
}

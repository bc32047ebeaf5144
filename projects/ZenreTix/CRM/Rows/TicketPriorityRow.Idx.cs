/*
 * Builds index objects that describe how to find TicketPriority rows and loads the matching rows
 * through them. TicketPriorityRowIdxBase ties each index to the table info and turns the index
 * into one loaded row or a loaded row collection. Subclasses supply the restriction through
 * InnerRestriction and fill key fields on a row through UpdateRow. IdxTicketPriorityId matches a
 * single id. CustomSearch lets callers build the restriction step by step and fill an order-by.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    public partial class TicketPriorityRow
    {
        /// <summary>
        /// The indexed rows superclass for the generated TicketPriority table row subclass.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class TicketPriorityRowIdxBase : IdxBase<TicketPriorityTableInfo>
        {
            /// <summary>
            /// The table info is fetched once here, so the inherited TableInfo and the obsolete
            /// wrapper below return the same object.
            /// </summary>
            protected TicketPriorityRowIdxBase()
                : base(TablesInfo.GetTicketPriorityTableInfo())
            {
            }

            /// <summary>
            /// Gets the updatable table information for this TicketPriority row.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TicketPriorityTableInfo TicketPriorityTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// The Zomp generator creates a synchronous twin of each method marked like this, so
            /// both forms stay in step.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]

            public async Task<TicketPriorityRow> ToTicketPriorityRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passes a null load handler to the overload below.
                return await ToTicketPriorityRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]

            public
            async Task<TicketPriorityRow> ToTicketPriorityRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The factory hands this index to the row's constructor as its only argument, so
                // the row takes its table info from the index.
                TicketPriorityRow row = (TicketPriorityRow)Factory.ClassFactory.Create(typeof(TicketPriorityRow), [this]);
                // Loading runs after construction, so the row already knows its index when its
                // fields are filled.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]

            public async Task<TicketPriorityRows> ToTicketPriorityRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToTicketPriorityRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]

            public
            async Task<TicketPriorityRows> ToTicketPriorityRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Unlike the single-row path, the collection is constructed directly rather than
                // through the class factory.
                TicketPriorityRows rows = new TicketPriorityRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        /// A base class of indexed rows for the generated TicketPriority table row subclass.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TicketPriorityRowIdx : TicketPriorityRowIdxBase
        {
            protected TicketPriorityRowIdx() { }
        }

        #region IdxTicketPriorityId

        /// <summary>
        /// An indexed row class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTicketPriorityId : TicketPriorityRowIdx
        {
            private int _ticketPriorityId;

            public IdxTicketPriorityId(int ticketPriorityId)
                : base()
            {
                // Kept for both the query restriction and UpdateRow.
                _ticketPriorityId = ticketPriorityId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketPriorityRow row = (TicketPriorityRow)baseRow;
                // The cast throws if the row is not a TicketPriorityRow. Only the current id is
                // set, so the persisted id stays as it was.
                row._currentTicketPriorityId = _ticketPriorityId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id is sent as a parameter. For example, new IdxTicketPriorityId(5) gives
                    // the restriction TicketPriorityId = parameter 5.
                    Restriction restriction = TableInfo.TicketPriorityId.Equal(
                        S.Parameter(_ticketPriorityId));

                    return restriction;
                }
            }
        }

        #endregion

        #region CustomSearch

        /// <summary>
        /// An index where you can add restriction expressions.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketPriorityRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The order-by exists from the start, so OrderBy never returns null and callers
                // only add to it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a free-form search has no key value to copy into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }


            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// Get or set the query's restriction.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Get the query's order-by specification.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Add an 'and' expression to the restriction if restriction is not null. 
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // On the first call there is nothing to combine with, so the right-hand side
                // becomes the whole restriction.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // The new term is joined to everything built so far. For example,
                    // RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c) gives
                    // a.And(b).Or(c).
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Add an 'or' expression to the restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        #endregion
    }
}

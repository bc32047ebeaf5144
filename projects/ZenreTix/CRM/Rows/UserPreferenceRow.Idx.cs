/*
 * Builds index objects that pick out user-preference rows and turn them into loaded row or
 * row-collection objects. The abstract base binds every index to the user-preference table info
 * and gives synchronous and asynchronous conversions. Each conversion builds the target from this
 * index and then loads it. Subclasses supply the restriction and write their key into a row.
 * IdxUserpreferenceId matches a single id, while CustomSearch builds its restriction step by step
 * and holds an order-by that callers can fill in.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Threading.Tasks;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.CRM.Data;
    public partial class UserPreferenceRow : TableRowBase
    {
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UserPreferenceRowIdxBase : IdxBase<UserPreferenceTableInfo>
        {
            /// <summary>
            /// Assigning an index to a UserPreferenceRow variable goes through the synchronous
            /// ToUserPreferenceRow, so the row is loaded at the point of assignment, with no
            /// handler.
            /// </summary>
            public static implicit operator UserPreferenceRow(UserPreferenceRowIdxBase pThis)
            {
                return pThis.ToUserPreferenceRow();
            }

            public static implicit operator UserPreferenceRows(UserPreferenceRowIdxBase pThis)
            {
                return pThis.ToUserPreferenceRows();
            }

            /// <summary>
            /// The table info comes from TablesInfo here, so derived indexes never pass a table
            /// themselves.
            /// </summary>
            protected UserPreferenceRowIdxBase()
                : base(ZenreTix.Data.TablesInfo.GetUserPreferenceTableInfo())
            {
            }
            [Obsolete("Use the inherited TableInfo property instead.")]
            public UserPreferenceTableInfo UserPreferenceTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
            public async Task<UserPreferenceRow> ToUserPreferenceRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToUserPreferenceRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The row is made through ClassFactory.Create instead of new, with this index as its
            /// only constructor argument, and is then loaded with the given handler. The handler
            /// may be null, as the overload above passes.
            /// </summary>
            public async Task<UserPreferenceRow> ToUserPreferenceRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                var row = (UserPreferenceRow)ClassFactory.Create(typeof(UserPreferenceRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async Task<UserPreferenceRows> ToUserPreferenceRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToUserPreferenceRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Unlike the single row, the collection is built directly with new around this index
            /// before loading. The factory may be null, as the overload above passes.
            /// </summary>
            public async Task<UserPreferenceRows> ToUserPreferenceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                var rows = new UserPreferenceRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Blocking counterparts of the async conversions; they follow the same
            /// create-then-load order with RowLoad and RowsLoad.
            /// </summary>
            public UserPreferenceRow ToUserPreferenceRow()
            {
                return ToUserPreferenceRow(null);
            }
            public UserPreferenceRow ToUserPreferenceRow(ITableRowLoadHandler handler)
            {
                var row = (UserPreferenceRow)ClassFactory.Create(typeof(UserPreferenceRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public UserPreferenceRows ToUserPreferenceRows()
            {
                return ToUserPreferenceRows(null);
            }
            public UserPreferenceRows ToUserPreferenceRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new UserPreferenceRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UserPreferenceRowIdx : UserPreferenceRowIdxBase
        {
            protected UserPreferenceRowIdx() { }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxUserpreferenceId : UserPreferenceRowIdx
        {
            private int _userpreferenceId;

            public IdxUserpreferenceId(int userpreferenceId)
            {
                _userpreferenceId = userpreferenceId;
            }

            /// <summary>
            /// Copies the stored key into the row's current-id field, so the row carries the id
            /// this index was built with.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UserPreferenceRow)baseRow)._currentUserpreferenceId = _userpreferenceId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Compares the id column with a SQL parameter made from the stored value, not
                    // with text written into the query.
                    return TableInfo.UserpreferenceId.Equal(S.Parameter(_userpreferenceId));
                }
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UserPreferenceRowIdx
        {
            /// <summary>
            /// Stays null until it is set or combined, and InnerRestriction then returns null as
            /// well.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is made at construction, so the OrderBy getter, which has no
                // setter, never gives null. Callers add sort terms to the returned object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a custom search has no single key to write back into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }


            /// <summary>
            /// The first call takes the argument as the whole restriction. For example,
            /// RestrictionAnd(A), then RestrictionAnd(B), then RestrictionOr(C) gives (A And B) Or
            /// C, so the grouping follows the call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Same null handling as RestrictionAnd, but it joins the new condition with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }


        }
    }
}

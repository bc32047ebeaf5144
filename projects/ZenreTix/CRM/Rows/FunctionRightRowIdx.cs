/*
 * Provides the lookup objects that turn a query into FunctionRightRow or FunctionRightRows
 * instances. The shared base creates a row through the class factory with itself as the argument,
 * or builds a collection from itself, and then has the row or collection load itself. Implicit
 * conversions let an index stand in wherever a row or a collection is expected. IdxFunctionRightId
 * restricts the lookup to one key value and can write that key into a row, while CustomSearch lets
 * callers build up their own restriction and ordering.
 */
using System;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    public partial class FunctionRightRow
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class FunctionRightRowIdxBase : IdxBase<FunctionRightTableInfo>
        {
            /// <summary>
            /// These conversions call the generated synchronous loaders, so a plain assignment of
            /// an index to a row or collection variable triggers a full synchronous load.
            /// </summary>
            public static implicit operator FunctionRightRow(FunctionRightRowIdxBase pThis)
            {
                return pThis.ToFunctionRightRow();
            }

            public static implicit operator FunctionRightRows(FunctionRightRowIdxBase pThis)
            {
                return pThis.ToFunctionRightRows();
            }

            /// <summary>
            /// Every index is bound to the shared FunctionRight table info, and a row built from
            /// the index takes its table info from there in its constructor.
            /// </summary>
            protected FunctionRightRowIdxBase() : base(TablesInfo.GetFunctionRightTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public FunctionRightTableInfo FunctionRightTableInfo => TableInfo;

            // Creates row
            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FunctionRightRow> ToFunctionRightRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToFunctionRightRowAsync(null, cancellationToken);
            }

            // Creates row
            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FunctionRightRow> ToFunctionRightRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is passed as the factory argument before the row loads itself through
                // RowLoadAsync; the parameterless overload passes a null handler.
                FunctionRightRow row = (FunctionRightRow)ZenreTix.Factory.ClassFactory.Create(typeof(FunctionRightRow), this);
                    await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            // Creates rows
            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FunctionRightRows> ToFunctionRightRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToFunctionRightRowsAsync(null, cancellationToken);
            }

            // Creates rows
            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FunctionRightRows> ToFunctionRightRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built from this index and then loads itself with the given
                // handler factory, which is null in the parameterless overload.
                FunctionRightRows rows = new FunctionRightRows(this);
                    await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }        
        
        /// <summary>
        /// Immutable (read-only) index class. It is returned by the "CustomSearch" class and the concrete index classes inherit from it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class FunctionRightRowIdx : FunctionRightRowIdxBase 
        {
            protected FunctionRightRowIdx ()
            {
            }
        }

        /// <summary>
        /// Concrete FunctionRight index class for the primary key.
        /// </summary>
        /// <param name="functionRightId">See column "CurrentFunctionRightId" for more information.</param>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxFunctionRightId : FunctionRightRowIdx
        {
            private Int32 _functionRightId;

            public IdxFunctionRightId (int functionRightId)
            {
                _functionRightId = functionRightId;
            }

            /// <summary>
            /// Writes the looked-up key into the row's current key. The nested class can reach that
            /// protected field because it sits inside FunctionRightRow.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((FunctionRightRow)baseRow)._currentFunctionRightId = _functionRightId;
            }

            protected override Restriction InnerRestriction
            {
                get {
                    return TableInfo.FunctionRightId.Equal(S.Parameter(_functionRightId));
                }
            }
        }

        /// <summary>
        /// Class that you can use to specify your own restrictions and order by conditions.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FunctionRightRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The order-by starts from PrivateSelect.CreateOrderBy, while the restriction stays
            /// null until a caller sets it.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy, so the row is left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row) 
            {
            }

            protected override Restriction InnerRestriction  
            {
                get {
                    return _restriction;
                }
            }
            protected override OrderBy InnerOrderBy  
            {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Restriction (WHERE) of the search. Optional.
            /// May be set more than once, but will then simply be overwritten. Use RestrictionAnd/RestrictionOr to add more conditions.
            /// </summary>
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Order by (ORDER BY) of the search. Optional.
            /// </summary>
            public OrderBy OrderBy {
                get { return _orderBy; }
            }


            /// <summary>
            /// Method to add (AND) conditions to the search: D.WhereAnd(D.TestField().Equal(D.Parameter(aValue))). 
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction, and later ones are joined to
                // it in call order. For example, A, then RestrictionOr with B, then RestrictionAnd
                // with C gives A.Or(B).And(C).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Method to add (OR) conditions to the search: D.WhereAnd(D.TestField().Equal(D.Parameter(aValue))). 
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

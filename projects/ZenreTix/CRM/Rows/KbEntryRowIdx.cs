using System;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    public partial class KbEntryRow
    {
        /// <summary>
        /// IdxBase encapuslates a real idx type.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class KbEntryRowIdxBase : IdxBase<KbEntryTableInfo>
        {
			public static implicit operator KbEntryRow(KbEntryRowIdxBase pThis)
			{
			    return pThis.ToKbEntryRow();
			}

			public static implicit operator KbEntryRows(KbEntryRowIdxBase pThis)
			{
			    return pThis.ToKbEntryRows();
			}

            /// <summary>
            /// The base constructor.
            /// </summary>
		    protected KbEntryRowIdxBase()
                : base(TablesInfo.GetKbEntryTableInfo())
            {
            }


           /// <summary>
            /// Actual typed TableInfo of the subclassed real idx type.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.KbEntryTableInfo KbEntryTableInfo
            {
                get
                {
                    return this.TableInfo;
                }
            }

            /// <summary>
            /// The IdxBase.ToObject method manufactures a KbEntry.KbEntryRow object based on the current idx.
            /// </summary>
            /// <returns>A populated KbEntry.KbEntryRow object</returns>
            public async System.Threading.Tasks.Task<KbEntryRow> ToKbEntryRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // A null handler means no load handler is attached to the row.
                return await ToKbEntryRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The IdxBase.ToObject method manufactures a KbEntry.KbEntryRow object based on the current idx.
            /// </summary>
            /// <param name="handler">A handler object, which is attached to the loaded object.</param>
            /// <returns>A populated KbEntry.KbEntryRow object</returns>
            public async System.Threading.Tasks.Task<KbEntryRow> ToKbEntryRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
				// The row is created with this idx, so its constructor takes the idx's table info,
				// and the row is then loaded through the idx.
				var row = (KbEntryRow)ClassFactory.Create(typeof(KbEntryRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
			    return row;
            }

            /// <summary>
            /// The IdxBase.ToObjects method manufactures a KbEntry.KbEntryRows object based on the current idx.
            /// </summary>
            /// <returns>A populated KbEntry.KbEntryRow objects collection, based on the current Idx</returns>
            public async System.Threading.Tasks.Task<KbEntryRows> ToKbEntryRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToKbEntryRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// The IdxBase.ToObjects method manufactures a KbEntry.KbEntryRows object based on the current idx.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A handler created by the factory is attached to all rows within the collection.</param>
            /// <returns>A populated KbEntry.KbEntryRow objects collection, based on the current Idx</returns>
            public async System.Threading.Tasks.Task<KbEntryRows> ToKbEntryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
				// The collection is bound to this idx, and the same restriction drives loading of
				// all rows.
				var rows = new KbEntryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			    return rows;
            }

            /// <summary>
            /// The IdxBase.ToObject method manufactures a KbEntry.KbEntryRow object based on the current idx.
            /// </summary>
            /// <returns>A populated KbEntry.KbEntryRow object</returns>
            public KbEntryRow ToKbEntryRow()
            {
                return ToKbEntryRow(null);
            }

            /// <summary>
            /// The IdxBase.ToObject method manufactures a KbEntry.KbEntryRow object based on the current idx.
            /// </summary>
            /// <param name="handler">A handler object, which is attached to the loaded object.</param>
            /// <returns>A populated KbEntry.KbEntryRow object</returns>
            public KbEntryRow ToKbEntryRow(ITableRowLoadHandler handler)
            {
				// Synchronous counterpart of ToKbEntryRowAsync with the same creation and loading
				// steps.
				var row = (KbEntryRow)ClassFactory.Create(typeof(KbEntryRow), this);
				row.RowLoad(handler);
			    return row;
            }

            /// <summary>
            /// The IdxBase.ToObjects method manufactures a KbEntry.KbEntryRows object based on the current idx.
            /// </summary>
            /// <returns>A populated KbEntry.KbEntryRow objects collection, based on the current Idx</returns>
            public KbEntryRows ToKbEntryRows()
            {
                return ToKbEntryRows(null);
            }

            /// <summary>
            /// The IdxBase.ToObjects method manufactures a KbEntry.KbEntryRows object based on the current idx.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A handler created by the factory is attached to all rows within the collection.</param>
            /// <returns>A populated KbEntry.KbEntryRow objects collection, based on the current Idx</returns>
            public KbEntryRows ToKbEntryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
				var rows = new KbEntryRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
			    return rows;
            }
        }

        /// <summary>
        /// KbEntryRowIdx.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class KbEntryRowIdx : KbEntryRowIdxBase
        {
            /// <summary>
            /// Base constructor for class KbEntry.KbEntryRowIdx.
            /// </summary>
			protected KbEntryRowIdx()
                : base()
            {
            }
        }
        
        /// <summary>
        /// Selects the single row whose KbEntryId equals the given value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxKbEntryId : KbEntryRowIdx
        {
            private int _kbEntryId;
            /// <summary>
            /// Constructor for class KbEntry.IdxKbEntryId.
            /// </summary>
            /// <param name="kbEntryId">Uniquely identifies the row.</param>
            public IdxKbEntryId(int kbEntryId) : base()
            {
                this._kbEntryId = kbEntryId;
            }

            /// <summary>
            /// The UpdateRow() method simply copies all restriction values to new values in the passed row.
            /// </summary>
            /// <param name="baseRow">The row to be updated.</param>
			public override void UpdateRow(TableRowBase baseRow)
            {
                KbEntryRow row = (KbEntryRow)baseRow;
				// Writes the key directly to the current field, bypassing the indexer, which
				// rejects primary key assignment.
				row._currentKbEntryId = this._kbEntryId;
			}
			
            /// <summary>
            /// The InnerRestriction method implements the IDx.InnerRestriction method by retuning the current instance of the KbEntry.KbEntryId field and the ".Equal()" method, with the passed value as it's parameters.
            /// </summary>
            /// <returns>A ZenreTix.Data.SQL.Restriction class that can be used in a statement</returns>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The id is sent as a query parameter rather than placed in the SQL text.
                    return TableInfo.KbEntryId.Equal(S.Parameter(this._kbEntryId));
                }
            }
        }
        
        /// <summary>
        /// Search built from caller-supplied restrictions and ordering; it holds no key, so
        /// UpdateRow leaves the row unchanged.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbEntryRowIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
			
            /// <summary>
            /// Constructor for class KbEntry.CustomSearch.
            /// </summary>
            public CustomSearch()
            {
                // OrderBy is created once and has no setter; callers add ordering to the returned
                // instance.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// The UpdateRow() method does nothing for a custom search.
            /// </summary>
            /// <param name="row">The row to be updated.</param>
			public override void UpdateRow(TableRowBase row)
            {
			}
			
            /// <summary>
            /// Gets OrderBy from the search.
            /// </summary>
            /// <returns>The ordering by which the row is returned</returns>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets the restriction from the search.
            /// </summary>
            /// <returns>The restriction instance.</returns>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Null until a restriction is set or appended.
                    return this._restriction;
                }
			}
			
            /// <summary>
            /// The restriction of the search.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    // Replaces any restriction built by RestrictionAnd or RestrictionOr.
                    this._restriction = value;
                }
            }

            /// <summary>
            /// The ordering of the search.
            /// </summary>
		    public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Appends a new restriction to the search.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to append.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first appended restriction becomes the whole restriction, so starting with
                // And or Or makes no difference.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the accumulated restriction, so mixed calls group from the
                    // left: And(a), Or(b), And(c) gives ((a or b) and c).
                    _restriction = _restriction.And(rightHandSide);
                }
            }//RestrictionAnd
            
            /// <summary>
            /// Appends a new restriction to the search with "or".
            /// </summary>
            /// <param name="rightHandSide">The Restriction to append.</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Or combines with everything appended so far, not only with the last
                    // restriction.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }//RestrictionOr
        }
    }
}

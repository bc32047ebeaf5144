using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	public partial class PMembTypeHeadingLinkRow
	{
	
		/// <summary>
		/// Index base class for indexes that do not allow sorting.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class PMembTypeHeadingLinkRowIdxBase : IdxBase<PMembTypeHeadingLinkTableInfo>
		{
			public static implicit operator PMembTypeHeadingLinkRow(PMembTypeHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPMembTypeHeadingLinkRow();
			}

			public static implicit operator PMembTypeHeadingLinkRows(PMembTypeHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPMembTypeHeadingLinkRows();
			}

			/// <summary>
			/// Every index for this row type uses the shared table info, which the row constructor
			/// then takes from the index.
			/// </summary>
			protected PMembTypeHeadingLinkRowIdxBase() : base(TablesInfo.GetPMembTypeHeadingLinkTableInfo()) {}

			/// <summary>
			/// For backwards compatibility. Use TableInfo instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public PMembTypeHeadingLinkTableInfo PMembTypeHeadingLinkTableInfo {
				get { return TableInfo; }
			}

			/// <summary>
			/// Select a row from this index (asynchronous).
			/// </summary>
			/// <param name="cancellationToken"></param>
			/// <exception cref="RowNotFoundException">In case no row was loaded when using RowLoadNeed equals RowLoadNeed.RowMandatory.</exception>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PMembTypeHeadingLinkRow> ToPMembTypeHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// A null handler requests the default load behaviour.
				return await ToPMembTypeHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Select a row from this index (asynchronous).
			/// </summary>
			/// <param name="handler">Load handler for controlling load operation.</param>
			/// <param name="cancellationToken"></param>
			/// <exception cref="RowNotFoundException">In case no row was loaded when using RowLoadNeed equals RowLoadNeed.RowMandatory.</exception>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PMembTypeHeadingLinkRow> ToPMembTypeHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index itself is passed to the row constructor, so the row's table info comes
				// from the index.
				PMembTypeHeadingLinkRow row = (PMembTypeHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PMembTypeHeadingLinkRow), new object[]{this});
				// The returned row may be unloaded when no match exists, unless the load need is
				// RowMandatory, which throws RowNotFoundException.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Select rows from this index (asynchronous).
			/// </summary>
			/// <param name="cancellationToken"></param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PMembTypeHeadingLinkRows> ToPMembTypeHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToPMembTypeHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Select row from this index (asynchronous).
			/// </summary>
			/// <param name="tableRowHandlerFactory">For providing custom handlers for each loaded row.</param>
            /// <param name="cancellationToken"></param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PMembTypeHeadingLinkRows> ToPMembTypeHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection keeps this index as its query source; each loaded row can receive
				// its own handler from the factory.
				var rows = new PMembTypeHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

		}

		/// <summary>
		/// Index base class for indexes that allow sorting.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PMembTypeHeadingLinkRowIdx : PMembTypeHeadingLinkRow.PMembTypeHeadingLinkRowIdxBase
		{
			protected PMembTypeHeadingLinkRowIdx() {}
		}

		/// <summary>
		/// Search restriction class for PMembTypeHeadingLink searches.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxPmembtypeheadinglinkId : PMembTypeHeadingLinkRow.PMembTypeHeadingLinkRowIdx
		{
			int _pmembtypeheadinglinkId;
	
			public IdxPmembtypeheadinglinkId(int pmembtypeheadinglinkId) {
				_pmembtypeheadinglinkId = pmembtypeheadinglinkId;
			}
	
			public override void UpdateRow(TableRowBase baseRow) {
				((PMembTypeHeadingLinkRow)baseRow)._currentPmembtypeheadinglinkId = _pmembtypeheadinglinkId;
			}
	
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					return this.TableInfo.PmembtypeheadinglinkId.Equal(S.Parameter(_pmembtypeheadinglinkId));
				}
			}
		}

		/// <summary>
		/// Custom search locator.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PMembTypeHeadingLinkRow.PMembTypeHeadingLinkRowIdx
		{
			/// <summary>
			/// Null until a restriction is set or combined; a null restriction is returned as-is
			/// from InnerRestriction.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;
	
			/// <summary>
			/// Creates an empty custom search.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
	
			/// <summary>
			/// Used to update the values of the argument row after a search.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
    
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return this._restriction;
				}
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return this._orderBy;
				}
			}

			/// <summary>
			/// Reference to an the restriction instance used for this query.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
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

			/// <summary>
			/// Reference to an the order by instance used for this query.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				// Read-only: callers add ordering to this instance instead of replacing it.
				get
				{
					return this._orderBy;
				}
			}

			/// <summary>
			/// Boolean and a new restriction to an existing restriction (member 
			/// <see cref="Restriction"/>)
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first combined restriction is stored directly instead of being joined to
				// null.
				if (_restriction == null) {
					_restriction = rightHandSide;
					return;
				}
			
				_restriction = _restriction.And(rightHandSide);
			}
	
			/// <summary>
			/// Boolean or a new restriction to an existing restriction  (member 
			/// <see cref="Restriction"/>)
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// As in RestrictionAnd, a null restriction just takes the new one; later calls
				// wrap the existing expression, so A then B then C becomes (A or B) or C.
				if (_restriction == null) {
					_restriction = rightHandSide;
					return;
				}
			
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}

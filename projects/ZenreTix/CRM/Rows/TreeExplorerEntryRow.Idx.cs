/*
 * Describes which TreeExplorerEntry rows to fetch and turns that description into loaded rows.
 * Concrete indexes supply a restriction, and CustomSearch also supplies an order. The shared base
 * class hands the index itself to a new TreeExplorerEntryRow or TreeExplorerEntryRows and then
 * asks it to load. IdxTreeExplorerEntryId matches a single primary key value and can stamp that
 * key onto a row. CustomSearch lets the caller build an arbitrary restriction step by step.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.Diagnostics;
using ZenreTix.Factory;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	public partial class TreeExplorerEntryRow
	{
		#region Indexes
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class TreeExplorerEntryRowIdxBase : IdxBase<TreeExplorerEntryTableInfo>
		{
			/// <summary>
			/// Lets an index be assigned wherever a row or a row set is expected, by delegating to
			/// ToTreeExplorerEntryRow and ToTreeExplorerEntryRows.
			/// </summary>
			public static implicit operator TreeExplorerEntryRow(TreeExplorerEntryRowIdxBase pThis)
			{
			    return pThis.ToTreeExplorerEntryRow();
			}

			public static implicit operator TreeExplorerEntryRows(TreeExplorerEntryRowIdxBase pThis)
			{
			    return pThis.ToTreeExplorerEntryRows();
			}

			/// <summary>
			/// Every index is bound to the shared TreeExplorerEntry table info from TablesInfo.
			/// </summary>
			protected TreeExplorerEntryRowIdxBase() : base(TablesInfo.GetTreeExplorerEntryTableInfo())
			{
			}
			
			[Obsolete("Use the inherited TableInfo property instead.", error: false)]
			public TreeExplorerEntryTableInfo TreeExplorerEntryTableInfo
			{
				get { return TableInfo; }
			}
			
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TreeExplorerEntryRow?> ToTreeExplorerEntryRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToTreeExplorerEntryRowAsync(handler: null, cancellationToken);
			}
			
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TreeExplorerEntryRow?> ToTreeExplorerEntryRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// The factory receives this index as its only constructor argument, so the row
				// takes its table info from the index before RowLoadAsync fills it.
				var row = (TreeExplorerEntryRow)ClassFactory.Create(typeof(TreeExplorerEntryRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TreeExplorerEntryRows> ToTreeExplorerEntryRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToTreeExplorerEntryRowsAsync(tableRowHandlerFactory: null, cancellationToken);
			}
			
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TreeExplorerEntryRows> ToTreeExplorerEntryRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The row set is built around this index and then loaded, with an optional handler
				// factory passed through unchanged.
				var rows = new TreeExplorerEntryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TreeExplorerEntryRowIdx : TreeExplorerEntryRowIdxBase
		{
			protected TreeExplorerEntryRowIdx()
			{
			}
		}
		
		#region IdxTreeExplorerEntryId
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxTreeExplorerEntryId : TreeExplorerEntryRowIdx
		{
			private Int32 _treeExplorerEntryId;
			
			public IdxTreeExplorerEntryId(Int32 treeExplorerEntryId)
			{
				_treeExplorerEntryId = treeExplorerEntryId;
			}
			
			/// <summary>
			/// Copies the searched key into the row's current key and touches no other column.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (TreeExplorerEntryRow)baseRow;
				row._currentTreeExplorerEntryId = _treeExplorerEntryId;
			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose key equals the stored value, which is passed as a query
					// parameter.
					return TableInfo.TreeExplorerEntryId.Equal(S.Parameter(_treeExplorerEntryId));
				}
			}
		}
		#endregion //IdxTreeExplorerEntryId
		
		#region CustomSearch
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TreeExplorerEntryRowIdx
		{
			/// <summary>
			/// Stays null until the first Restriction assignment or RestrictionAnd/RestrictionOr
			/// call; both methods treat null as "no condition yet".
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no key to copy, so updating a row does nothing.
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
				get { return _orderBy; }
			}
			
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			/// <summary>
			/// Read-only, so callers work on the single instance created in the constructor and
			/// cannot replace it.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Conditions fold left in call order. The first call just stores its argument, so
			/// RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) gives a.And(b).Or(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction==null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And (rightHandSide);
				}
			}
			
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction==null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or (rightHandSide);
				}
			}
		}
		#endregion //CustomSearch
		#endregion
	}
}

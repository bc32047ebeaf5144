using ZenreTix.CD.DSL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Extensions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	public partial class WorkflowInstanceRow
	{
		[ExcludeFromCodeCoverage]
		public abstract class WorkflowInstanceRowIdxBase : IdxBase<WorkflowInstanceTableInfo>
		{
			public static implicit operator WorkflowInstanceRow(WorkflowInstanceRowIdxBase pThis)
			{
			    return pThis.ToWorkflowInstanceRow();
			}

			public static implicit operator WorkflowInstanceRows(WorkflowInstanceRowIdxBase pThis)
			{
			    return pThis.ToWorkflowInstanceRows();
			}

			/// <summary>
			/// Every index of this row type binds to the shared workflow instance table info at
			/// construction.
			/// </summary>
			protected WorkflowInstanceRowIdxBase()
				: base(TablesInfo.GetWorkflowInstanceTableInfo())
			{
			}

			/// <summary>
			/// Use the <c>TableInfo</c> property.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public WorkflowInstanceTableInfo WorkflowInstanceTableInfo
			{
				get { return TableInfo; }
			}
			/// <summary>
			/// Creates a new row loaded with the current criteria and order by.
			/// </summary>
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WorkflowInstanceRow> ToWorkflowInstanceRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToWorkflowInstanceRowAsync(handler: null, cancellationToken);
			}

			/// <summary>
			/// Creates a new row loaded with the current criteria and order by.
			/// </summary>
			/// <param name="handler">Gives you a chance to create your own subclass of WorkflowInstanceRow. It shouldn't do anything else than new up the object.</param>
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WorkflowInstanceRow> ToWorkflowInstanceRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passing this index to the factory lets the row's constructor pick up the index's
				// table info, and lets UpdateRow pre-fill the key.
				WorkflowInstanceRow row = (WorkflowInstanceRow)ClassFactory.Create(typeof(WorkflowInstanceRow), this);
				// If no record matches, the row is still returned and stays new; null is never
				// returned.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Creates a new rows object loaded with the current criteria and order by.
			/// </summary>
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WorkflowInstanceRows> ToWorkflowInstanceRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToWorkflowInstanceRowsAsync(tableRowHandlerFactory: null, cancellationToken);
			}

			/// <summary>
			/// Creates a new rows object loaded with the current criteria and order by.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Gives you a chance to create your own subclass of WorkflowInstanceRows. It shouldn't do anything else than new up the object.</param>
			[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WorkflowInstanceRows> ToWorkflowInstanceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is always returned, and it may be empty when nothing matches.
				WorkflowInstanceRows rows = new WorkflowInstanceRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			/// <summary>
			/// Creates a new row loaded with the current criteria and order by.
			/// </summary>
			public WorkflowInstanceRow ToWorkflowInstanceRow()
			{
				return ToWorkflowInstanceRow(handler: null);
			}

			/// <summary>
			/// Creates a new row loaded with the current criteria and order by.
			/// </summary>
			/// <param name="handler">Gives you a chance to create your own subclass of WorkflowInstanceRow. It shouldn't do anything else than new up the object.</param>
			public WorkflowInstanceRow ToWorkflowInstanceRow(ITableRowLoadHandler handler)
			{
				// This is the synchronous counterpart of ToWorkflowInstanceRowAsync; it also
				// returns a new, unloaded row when nothing matches.
				WorkflowInstanceRow row = (WorkflowInstanceRow)ClassFactory.Create(typeof(WorkflowInstanceRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Creates a new rows object loaded with the current criteria and order by.
			/// </summary>
			public WorkflowInstanceRows ToWorkflowInstanceRows()
			{
				return ToWorkflowInstanceRows(tableRowHandlerFactory: null);
			}

			/// <summary>
			/// Creates a new rows object loaded with the current criteria and order by.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Gives you a chance to create your own subclass of WorkflowInstanceRows. It shouldn't do anything else than new up the object.</param>
			public WorkflowInstanceRows ToWorkflowInstanceRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				WorkflowInstanceRows rows = new WorkflowInstanceRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
	}
}

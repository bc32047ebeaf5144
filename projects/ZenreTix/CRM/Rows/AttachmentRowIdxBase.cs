using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Validation;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Tasks;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
	public partial class AttachmentRow
	{
		/// <summary>
		/// Idx (index) restriction;
		/// Restricts the rows returned from the database by a preset Where for the PK,
		/// or an (user implemented) Where specified by method calls.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class AttachmentRowIdxBase : IdxBase<AttachmentTableInfo>
		{
			/// <summary>
			/// Constructor.
			/// </summary>
			protected AttachmentRowIdxBase()
				: base(TablesInfo.GetAttachmentTableInfo())
			{
			}

			/// <summary>
			/// Returns the same object as the inherited TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public AttachmentTableInfo AttachmentTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary>
			/// Simple row creator for external queries.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AttachmentRow> ToAttachmentRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// A null handler means no load handler is called.
				return await ToAttachmentRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Simple row creator for external queries.
			/// </summary>
			/// <param name="handler">An <see cref="ITableRowLoadHandler"/> instance to call during the loading process.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AttachmentRow> ToAttachmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passing this index makes the row's constructor take its table info from the
				// index.
				var row = (AttachmentRow)ClassFactory.Create(typeof(AttachmentRow), new object[] { this });
				// If no record matches, the row is returned still new. Callers must check IsNew.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Simple rows creator for external queries.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AttachmentRows> ToAttachmentRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToAttachmentRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Simple rows creator for external queries.
			/// </summary>
			/// <param name="tableRowHandlerFactory">An <see cref="ITableRowLoadHandlerFactory"/> instance to call during the loading process.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AttachmentRows> ToAttachmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The rows collection takes this index as its restriction.
				var rows = new AttachmentRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
	}
}

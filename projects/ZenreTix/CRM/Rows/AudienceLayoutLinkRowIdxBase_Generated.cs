using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Representation;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    partial class AudienceLayoutLinkRow
    {
        [ExcludeFromCodeCoverage]
        public abstract partial class AudienceLayoutLinkRowIdxBase : IdxBase< AudienceLayoutLinkTableInfo >
        {
            public static implicit operator AudienceLayoutLinkRow(AudienceLayoutLinkRowIdxBase pThis)
            {
                return pThis.ToAudienceLayoutLinkRow();
            }

            public static implicit operator AudienceLayoutLinkRows(AudienceLayoutLinkRowIdxBase pThis)
            {
                return pThis.ToAudienceLayoutLinkRows();
            }

            protected AudienceLayoutLinkRowIdxBase()
                : base(TablesInfo.GetAudienceLayoutLinkTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public AudienceLayoutLinkTableInfo AudienceLayoutLinkTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Executes a database SELECT operation that returns an <see cref="AudienceLayoutLinkRow"/>.
            /// </summary>
            /// <returns>
            /// An <see cref="AudienceLayoutLinkRow"/> instance.
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AudienceLayoutLinkRow> ToAudienceLayoutLinkRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing a null handler loads with the default handling.
                return await ToAudienceLayoutLinkRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Executes a database SELECT operation that returns an <see cref="AudienceLayoutLinkRow"/>.
            /// </summary>
            /// <returns>
            /// An <see cref="AudienceLayoutLinkRow"/> instance.
            /// </returns>
            /// <param name="handler">A custom TableRow handler for a SELECT operation</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AudienceLayoutLinkRow> ToAudienceLayoutLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is handed to the row constructor, so the row takes this index's table
                // info. Created through the factory so a registered subclass is honoured.
                AudienceLayoutLinkRow row = (AudienceLayoutLinkRow)ClassFactory.Create(typeof(AudienceLayoutLinkRow), new object[] { this });
                // The row comes back even when nothing matched. Callers check IsNew to tell.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Executes a database SELECT operation that returns <see cref="AudienceLayoutLinkRows"/>.
            /// </summary>
            /// <returns>
            /// <see cref="AudienceLayoutLinkRows"/>
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AudienceLayoutLinkRows> ToAudienceLayoutLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToAudienceLayoutLinkRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Executes a database SELECT operation that returns <see cref="AudienceLayoutLinkRows"/>.
            /// </summary>
            /// <returns>
            /// <see cref="AudienceLayoutLinkRows"/>
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AudienceLayoutLinkRows> ToAudienceLayoutLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection holds this index and runs its restriction and ordering on load.
                AudienceLayoutLinkRows rows = new AudienceLayoutLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }
    }
}

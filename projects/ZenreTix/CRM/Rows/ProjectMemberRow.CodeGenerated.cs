/*
 * Lets each ProjectMember index turn itself into loaded data. The base constructor binds the index
 * to the shared ProjectMember table info. ToProjectMemberRowAsync creates one row through
 * ClassFactory, passing the index, and loads it. ToProjectMemberRowsAsync builds a
 * ProjectMemberRows collection from the index and loads that. The overloads without a handler pass
 * null to the handler overloads, and IdxProjectmemberId and CustomSearch reach all four methods
 * through the empty ProjectMemberRowIdx layer.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

using ZenreTix;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class ProjectMemberRow
    {
        #region - Index base -

        [ExcludeFromCodeCoverage]
        public abstract partial class ProjectMemberRowIdxBase : IdxBase<ProjectMemberTableInfo>
        {
            /// <summary>
            /// Every index starts with the shared table info, and ProjectMemberRow's constructor
            /// copies it from the index, so the row and its index share one TableInfo instance.
            /// </summary>
            protected ProjectMemberRowIdxBase()
                : base(TablesInfo.GetProjectMemberTableInfo())
            {
            }

            #region - Properties -

            /// <summary>
            /// Type-safe version of TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProjectMemberTableInfo ProjectMemberTableInfo { get { return TableInfo; } }

            #endregion // - Properties -
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProjectMemberRow> ToProjectMemberRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToProjectMemberRowAsync(null, cancellationToken);
            }
            [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId="Handler", Justification="Following naming conventions in xSOBase")]
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProjectMemberRow> ToProjectMemberRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index is passed to the factory, so the row takes its TableInfo from this
                // index before loading.
                ProjectMemberRow row = (ProjectMemberRow)ClassFactory.Create(typeof(ProjectMemberRow), this);
                // The cast requires ClassFactory to yield a ProjectMemberRow or a subclass of it.
                // The row loads through its own RowLoadAsync with the optional handler before it
                // is returned.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProjectMemberRows> ToProjectMemberRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToProjectMemberRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProjectMemberRows> ToProjectMemberRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built from this index and then loads with the optional handler
                // factory, like the single-row path but without going through ClassFactory.
                ProjectMemberRows rows = new ProjectMemberRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        /// This class adds nothing to the base; it is the type that IdxProjectmemberId and
        /// CustomSearch derive from.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProjectMemberRowIdx : ProjectMemberRowIdxBase {} 
        
        #endregion
    }
}

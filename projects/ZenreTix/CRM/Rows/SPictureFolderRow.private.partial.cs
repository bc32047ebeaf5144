using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// SPictureFolderRow represents a row in the SPictureFolder table.
    /// </summary>
    public partial class SPictureFolderRow
    {
        #region Indexes
        /// <summary>
        /// Abstract class for all index instances.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public abstract partial class SPictureFolderRowIdxBase: IdxBase<SPictureFolderTableInfo>
        {

            /// <summary>
            /// Every index is bound to the shared SPictureFolder table info, which is what rows
            /// built from an index take as their own.
            /// </summary>
            protected SPictureFolderRowIdxBase() : base(TablesInfo.GetSPictureFolderTableInfo())
            {
            }

            /// <summary>
            /// Returns the table info. Always returns SPictureFolder table info.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public SPictureFolderTableInfo SPictureFolderTableInfo
            {
                get { return TableInfo; }
            }


            #region ToRow

            /// <summary>
            /// Finds the first SPictureFolderRow matching the criteria of the index.
            /// </summary>
            /// <exception cref="RowNotFoundException">If no row is found.</exception>
            /// <returns>An SPictureFolderRow.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SPictureFolderRow> ToSPictureFolderRowAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A null handler means the row load proceeds with no cancel handling.
                return await ToSPictureFolderRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Finds the first SPictureFolderRow matching the criteria of the index.
            /// </summary>
            /// <param name="handler">Table Row handler to handle cancel of a row load</param>
            /// <exception cref="RowNotFoundException">If no row is found.</exception>
            /// <returns>An SPictureFolderRow.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SPictureFolderRow> ToSPictureFolderRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The index itself is passed to the row's constructor, so the row takes its table
                // info from this index and the load uses this index's restriction.
                SPictureFolderRow row = (SPictureFolderRow)ClassFactory.Create(typeof(SPictureFolderRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Finds all SPictureFolderRows matching the criteria of the index.
            /// </summary>
            /// <returns>0-n SPictureFolderRows</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SPictureFolderRows> ToSPictureFolderRowsAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToSPictureFolderRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Finds all SPictureFolderRows matching the criteria of the index.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory creating ITableRowHandlers for each row in SPictureFolder</param>
            /// <returns>0-n SPictureFolderRows</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SPictureFolderRows> ToSPictureFolderRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The collection keeps this index so its load uses the same restriction and order.
                SPictureFolderRows rows = new SPictureFolderRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }
            #endregion
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public abstract class SPictureFolderRowIdx: SPictureFolderRowIdxBase
        {

            protected SPictureFolderRowIdx()
            {
            }
        }

        /// <summary>
        /// Loads the primary key into an SPictureFolderRow.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public class IdxSPictureFolderId: SPictureFolderRowIdx
        {
            private Int32 _sPictureFolderId;

            public IdxSPictureFolderId(Int32 sPictureFolderId)
            {
                _sPictureFolderId = sPictureFolderId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (SPictureFolderRow)baseRow;
                // Puts the searched id into the row so that a row not found in the database still
                // carries the requested key.
                row._currentSPictureFolderId = _sPictureFolderId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.SPictureFolderId.Equal(S.Parameter(_sPictureFolderId)); }
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public sealed class CustomSearch : SPictureFolderRowIdx
        {
            /// <summary>
            /// A null restriction means no WHERE condition has been added yet.
            /// </summary>
            Restriction _restriction = null;
            OrderBy _orderBy = null;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a free search has no single key value to copy into a row.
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
            /// Only a getter: callers add sort terms to the OrderBy made in the constructor rather
            /// than replacing it.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction; later ones are joined to it,
                // so calls combine left to right, e.g. A, then B, then C gives (A and B) and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mixing RestrictionAnd and RestrictionOr groups strictly in call order, e.g. And
                // A, Or B, And C gives ((A or B) and C).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion
    }
}

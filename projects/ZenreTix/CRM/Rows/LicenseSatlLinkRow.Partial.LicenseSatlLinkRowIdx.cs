/*
 * Shared base for LicenseSatlLink indexes that turns an index into a loaded row or row collection.
 * The constructor binds every index to the table info from TablesInfo. The implicit conversions
 * let an index be assigned directly to a LicenseSatlLinkRow or LicenseSatlLinkRows, and they call
 * the load methods, which build the target from this index and then load it. Each async method
 * carries the attribute that generates a synchronous version.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

public partial class LicenseSatlLinkRow
{
    #region LicenseSatlLinkRowIdxBase

    [ExcludeFromCodeCoverage]
    public abstract partial class LicenseSatlLinkRowIdxBase : IdxBase<LicenseSatlLinkTableInfo>
    {
        /// <summary>
        /// Assigning an index to a row variable runs a full load through the generated synchronous
        /// method, not a simple cast.
        /// </summary>
        public static implicit operator LicenseSatlLinkRow(LicenseSatlLinkRowIdxBase pThis)
        {
            return pThis.ToLicenseSatlLinkRow();
        }

        public static implicit operator LicenseSatlLinkRows(LicenseSatlLinkRowIdxBase pThis)
        {
            return pThis.ToLicenseSatlLinkRows();
        }

        protected LicenseSatlLinkRowIdxBase()
            : base(TablesInfo.GetLicenseSatlLinkTableInfo())
        {
        }

        [Obsolete("Use the inherited TableInfo property instead.")]
        public LicenseSatlLinkTableInfo LicenseSatlLinkTableInfo => TableInfo;

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<LicenseSatlLinkRow?> ToLicenseSatlLinkRowAsync(CancellationToken cancellationToken = default)
        {
            return await ToLicenseSatlLinkRowAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<LicenseSatlLinkRow?> ToLicenseSatlLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
        {
            // The row is created through ClassFactory with this index as its only constructor
            // argument, then loaded with the optional handler, which is null when the shorter
            // overload is used.
            var row = (LicenseSatlLinkRow?)ClassFactory.Create(typeof(LicenseSatlLinkRow), [this]);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<LicenseSatlLinkRows> ToLicenseSatlLinkRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToLicenseSatlLinkRowsAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<LicenseSatlLinkRows> ToLicenseSatlLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            // The collection is built from this index directly and then loaded with the optional
            // handler factory.
            var rows = new LicenseSatlLinkRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
    }

    #endregion

    #region LicenseSatlLinkRowIdx

    [ExcludeFromCodeCoverage]
    public abstract class LicenseSatlLinkRowIdx : LicenseSatlLinkRowIdxBase
    {
    }

    #endregion
}

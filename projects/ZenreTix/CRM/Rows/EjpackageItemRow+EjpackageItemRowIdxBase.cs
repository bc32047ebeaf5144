/*
 * Turns a package item query into loaded rows. The base constructor binds each query to the
 * package item table info from TablesInfo. The async methods either create one row through
 * ClassFactory, passing this query, and load it, or wrap the query in a row collection and load
 * that. CreateSyncVersion generates the synchronous counterparts, which the implicit conversions
 * call.
 */
using System;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data.SQL;
using Data = ZenreTix.Data;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Rows
{
	public partial class EjpackageItemRow
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class EjpackageItemRowIdxBase : IdxBase<EjpackageItemTableInfo>
		{
			/// <summary>
			/// Calls the generated synchronous ToEjpackageItemRow, so each conversion builds and
			/// loads a new row.
			/// </summary>
			public static implicit operator EjpackageItemRow(EjpackageItemRowIdxBase pThis)
			{
			    return pThis.ToEjpackageItemRow();
			}

			/// <summary>
			/// Like the row conversion, this loads a fresh collection on every conversion.
			/// </summary>
			public static implicit operator EjpackageItemRows(EjpackageItemRowIdxBase pThis)
			{
			    return pThis.ToEjpackageItemRows();
			}

			protected EjpackageItemRowIdxBase()
				: base(ZenreTix.Data.TablesInfo.GetEjpackageItemTableInfo())
			{
			}

            #region TableInfo properties

            [Obsolete("Use the inherited TableInfo property instead.")]
			public EjpackageItemTableInfo EjpackageItemTableInfo { get { return TableInfo; } }

			#endregion

			#region Overload of ToRows and ToRow methods

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<EjpackageItemRow> ToEjpackageItemRowAsync(CancellationToken cancellationToken = default)
            {
                // The null is cast so the call resolves to the single-row overload that takes a
                // load handler.
                return await ToEjpackageItemRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<EjpackageItemRow> ToEjpackageItemRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is handed this query, which it then loads from.
                EjpackageItemRow row = (EjpackageItemRow)ClassFactory.Create(typeof(EjpackageItemRow), this);
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EjpackageItemRows> ToEjpackageItemRowsAsync(CancellationToken cancellationToken = default)
            {
                // The null is cast so the call resolves to the overload taking a handler factory.
                return await ToEjpackageItemRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EjpackageItemRows> ToEjpackageItemRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this query and loads its rows on the next line.
                EjpackageItemRows rows = new EjpackageItemRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }

			#endregion
		}
	}
}

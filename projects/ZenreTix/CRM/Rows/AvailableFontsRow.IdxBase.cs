/*
 * Shared base for the AvailableFonts indexes: it binds to the table info from TablesInfo and turns
 * a concrete index into loaded objects. ToAvailableFontsRowAsync creates a row through the class
 * factory, passing this index as the constructor argument, then loads it.
 * ToAvailableFontsRowsAsync does the same for a row collection. The overloads without a handler
 * pass null. The CreateSyncVersion attribute generates the synchronous counterparts.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using Microsoft.Extensions.Logging;
using Zomp.SyncMethodGenerator;
using ZenreTix.DataBase;
using ZenreTix.CRM.Services;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Rows
{
	public partial class AvailableFontsRow
	{
		#region Idx base

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class AvailableFontsRowIdxBase : IdxBase<AvailableFontsTableInfo>
		{
			protected AvailableFontsRowIdxBase() : base(TablesInfo.GetAvailableFontsTableInfo())
			{
			}
			
			#region obsolete

			/// <summary>
			/// Kept as an alias that returns the same object as the inherited TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public AvailableFontsTableInfo AvailableFontsTableInfo
			{
				get 
				{ 
					return TableInfo;
				}
			}

			#endregion
			
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<AvailableFontsRow> ToAvailableFontsRowAsync(System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
			{
				return await ToAvailableFontsRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<AvailableFontsRow> ToAvailableFontsRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
			{
				// The row's index constructor takes its table info from this index, so the row and
				// the index share the same table info.
				AvailableFontsRow row = (AvailableFontsRow) ClassFactory.Create(typeof(AvailableFontsRow), new object[]{this});
				// The handler, which may be null, is passed through to loading unchanged.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<AvailableFontsRows> ToAvailableFontsRowsAsync(System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
			{
				return await ToAvailableFontsRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<AvailableFontsRows> ToAvailableFontsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
			{
				AvailableFontsRows rows = new AvailableFontsRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		#endregion

		#region Idx

		/// <summary>
		/// Empty abstract layer that CustomSearch and IdxAvailableFontsId both derive from.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class AvailableFontsRowIdx : AvailableFontsRowIdxBase
		{
		}

		#endregion
	}
}

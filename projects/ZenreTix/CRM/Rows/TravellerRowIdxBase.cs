namespace ZenreTix.CRM.Rows
{
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix.Data;
	using Zomp.SyncMethodGenerator;

	public partial class TravellerRow
	{
		/// <summary>
		/// Base class for the different versions of the 0..N index types.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class TravellerRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.TravellerTableInfo>
		{
			protected TravellerRowIdxBase() :
				base (ZenreTix.Data.TablesInfo.GetTravellerTableInfo())
			{
			}

			#region ToRow(), i.e. conversion methods

			/// <summary>
			/// Returns the table info object for the Traveller table.
			/// </summary>
			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.TravellerTableInfo TravellerTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary>
			///		Method to convert the index to a real row object.
			///		This reads the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TravellerRow> ToTravellerRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// A null handler means the row loads with no load handler.
				return await ToTravellerRowAsync(null, cancellationToken).ConfigureAwait(false);
			}

			/// <summary>
			///		Method to convert the index to a real row object.
			///		This reads the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TravellerRow> ToTravellerRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index is passed to the constructor so the row takes on its table info.
				// RowLoadAsync then reads it using the index's restriction.
				var row = (TravellerRow)ZenreTix.Factory.ClassFactory.Create(typeof(TravellerRow), new object [] { this });
				await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
				return row;
			}

			/// <summary>
			///		Method to convert the index to a rows object.
			///		This reads the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TravellerRows> ToTravellerRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToTravellerRowsAsync(null, cancellationToken).ConfigureAwait(false);
			}

			/// <summary>
			///		Method to convert the index to a rows object.
			///		This reads the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TravellerRows> ToTravellerRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The rows collection is given this index, so its restriction decides which rows
				// are loaded.
				var rows = new TravellerRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
				return rows;
			}

			#endregion
		}
	}
}

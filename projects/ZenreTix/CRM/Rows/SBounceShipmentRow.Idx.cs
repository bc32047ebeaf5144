/*
 * Builds the query objects that select SBounceShipment rows and turns them into loaded rows.
 * SBounceShipmentRowIdxBase binds every index to the SBounceShipment table info and offers the
 * load methods. For a single row, it creates the row through ClassFactory with the index itself as
 * argument, then calls RowLoadAsync. For a collection, it wraps the index in SBounceShipmentRows
 * and calls RowsLoadAsync. IdxSBounceShipmentId restricts on one primary key and writes that key
 * into a row through UpdateRow, while CustomSearch holds a caller-built restriction and order and
 * leaves rows untouched.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Row = ZenreTix.CRM.Rows.SBounceShipmentRow;
using Rows = ZenreTix.CRM.Rows.SBounceShipmentRows;
using IdxBase = ZenreTix.CRM.Rows.SBounceShipmentRow.SBounceShipmentRowIdxBase;
using Idx = ZenreTix.CRM.Rows.SBounceShipmentRow.SBounceShipmentRowIdx;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable CS1591 // Missing XML comment
	public partial class SBounceShipmentRow
	{

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class SBounceShipmentRowIdxBase : IdxBase<SBounceShipmentTableInfo>
		{
			/// <summary>
			/// Each index starts with the table info that TablesInfo gives for SBounceShipment, and
			/// the row constructor later copies it from the index.
			/// </summary>
			protected SBounceShipmentRowIdxBase() : base(TablesInfo.GetSBounceShipmentTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public new SBounceShipmentTableInfo SBounceShipmentTableInfo
			{
				get
				{
					return this.TableInfo;
				}
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<SBounceShipmentRow> ToSBounceShipmentRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// The cast decides which overload a null argument reaches: the single-handler one
				// rather than the handler-factory one.
				return await ToSBounceShipmentRowAsync(null as ITableRowLoadHandler, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<SBounceShipmentRow> ToSBounceShipmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index is the creation argument, matching the row constructor that takes an
				// index and copies its table info; RowLoadAsync runs only after the row exists.
				var row = (SBounceShipmentRow)ClassFactory.Create(typeof(SBounceShipmentRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<SBounceShipmentRows> ToSBounceShipmentRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToSBounceShipmentRowsAsync(null as ITableRowLoadHandlerFactory, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<SBounceShipmentRows> ToSBounceShipmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection keeps this index as its query, and RowsLoadAsync fills it using
				// the handler factory, which is null when called from the overload above.
				var rows = new SBounceShipmentRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class SBounceShipmentRowIdx : SBounceShipmentRow.SBounceShipmentRowIdxBase
		{
			protected SBounceShipmentRowIdx()
			{
			}
		}

		/// <summary>
		/// Used to select based on the primary key
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSBounceShipmentId : SBounceShipmentRowIdx
		{
			private int _sBounceShipmentId;

			public IdxSBounceShipmentId(int sBounceShipmentId)
			{
				_sBounceShipmentId = sBounceShipmentId;
			}


			public override void UpdateRow(TableRowBase baseRow)
			{
				Row row = (Row)baseRow;
				// Writes into the protected current-id field because the public SBounceShipmentId
				// property has no setter; the persisted id is left as it is.
				row._currentSBounceShipmentId = _sBounceShipmentId;

			}

			/// <summary>
			/// returns Restriction
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches exactly one key, and passes it as a parameter: for key 42 the
					// restriction is SBounceShipmentId equal to a parameter holding 42.
					return TableInfo.SBounceShipmentId.Equal(S.Parameter(_sBounceShipmentId));
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : Idx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Creates a new CustomSearch object
			/// </summary>
			public CustomSearch()
			{
				// The order is created once here, and the OrderBy property has no setter, so
				// callers extend this instance rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A free-form search has no key to copy, so nothing is written into the row.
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
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition simply becomes the restriction, and later ones are joined to
				// the accumulated one. For example, RestrictionAnd(a), then RestrictionOr(b), then
				// RestrictionAnd(c) gives (a Or b) And c.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}

		}
	}
#pragma warning restore CS1591 // Missing XML comment
}

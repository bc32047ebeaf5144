/*
 * Index classes that describe how SaleTypeCatHeadingLink rows are selected and turn that selection
 * into a loaded row or row collection. Each loader creates the row through ClassFactory with the
 * index passed along, so the row takes its table info from the index before RowLoad or RowsLoad
 * runs. IdxSaleTypeCatHeadingLinkId restricts by primary key and writes that key into a row.
 * CustomSearch carries a restriction and order built by the caller and never writes a key.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	public partial class SaleTypeCatHeadingLinkRow
	{
		#region Idx

		[ExcludeFromCodeCoverage]
		public abstract class SaleTypeCatHeadingLinkRowIdxBase : IdxBase<SaleTypeCatHeadingLinkTableInfo>
		{
			/// <summary>
			/// The conversion runs the synchronous load, so a plain assignment queries the database
			/// and blocks.
			/// </summary>
			public static implicit operator SaleTypeCatHeadingLinkRow(SaleTypeCatHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToSaleTypeCatHeadingLinkRow();
			}

			public static implicit operator SaleTypeCatHeadingLinkRows(SaleTypeCatHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToSaleTypeCatHeadingLinkRows();
			}

			/// <summary>
			/// Every index binds to the same shared table info.
			/// </summary>
			protected SaleTypeCatHeadingLinkRowIdxBase() : base (TablesInfo.GetSaleTypeCatHeadingLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public SaleTypeCatHeadingLinkTableInfo SaleTypeCatHeadingLinkTableInfo { get { return TableInfo; } }

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeCatHeadingLinkRow> ToSaleTypeCatHeadingLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToSaleTypeCatHeadingLinkRowAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeCatHeadingLinkRow> ToSaleTypeCatHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passing this index to the factory lets the row constructor take the index's
				// table info. A null handler comes from the overload above.
				var row = (SaleTypeCatHeadingLinkRow)ClassFactory.Create(typeof(SaleTypeCatHeadingLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeCatHeadingLinkRows> ToSaleTypeCatHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToSaleTypeCatHeadingLinkRowsAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeCatHeadingLinkRows> ToSaleTypeCatHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, so its restriction and order drive
				// which rows are loaded.
				var rows = new SaleTypeCatHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}


			public SaleTypeCatHeadingLinkRow ToSaleTypeCatHeadingLinkRow()
			{
				return ToSaleTypeCatHeadingLinkRow(null);
			}

			public SaleTypeCatHeadingLinkRow ToSaleTypeCatHeadingLinkRow(ITableRowLoadHandler handler)
			{
				SaleTypeCatHeadingLinkRow row = (SaleTypeCatHeadingLinkRow)ClassFactory.Create(typeof(SaleTypeCatHeadingLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			public SaleTypeCatHeadingLinkRows ToSaleTypeCatHeadingLinkRows()
			{
				return ToSaleTypeCatHeadingLinkRows(null);
			}
			public SaleTypeCatHeadingLinkRows ToSaleTypeCatHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SaleTypeCatHeadingLinkRows rows = new SaleTypeCatHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class SaleTypeCatHeadingLinkRowIdx : SaleTypeCatHeadingLinkRowIdxBase
		{
		}
		[ExcludeFromCodeCoverage]
		public class IdxSaleTypeCatHeadingLinkId : SaleTypeCatHeadingLinkRowIdx
		{
			private int _saleTypeCatHeadingLinkId;

			public IdxSaleTypeCatHeadingLinkId(int saleTypeCatHeadingLinkId)
			{
				_saleTypeCatHeadingLinkId = saleTypeCatHeadingLinkId;
			}

			/// <summary>
			/// Sets only the current key. The persisted key is left alone.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SaleTypeCatHeadingLinkRow)baseRow)._currentSaleTypeCatHeadingLinkId = _saleTypeCatHeadingLinkId;
			}

			protected override Restriction InnerRestriction
			{
				// Selects by equality on the primary key, with the key sent as a parameter.
				get { return TableInfo.SaleTypeCatHeadingLinkId.Equal(S.Parameter(_saleTypeCatHeadingLinkId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SaleTypeCatHeadingLinkRowIdx
		{
			private OrderBy _orderBy;
			private Restriction _restriction;

			public CustomSearch()
			{
				// The order starts out empty. The OrderBy property exposes this same instance and
				// has no setter, so callers add terms to it in place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Leaves the row's key as it is, because a search has no single key to write.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// No primary key for custom searches.
			}
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Conditions nest left to right, and the first call just takes the operand. Example:
			/// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a or b) and
			/// c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}


}

/*
 * Defines query objects for the link table between delivery types and groups: an abstract base
 * that turns a query into a loaded DeliveryTypeGroupLinkRow or DeliveryTypeGroupLinkRows, a lookup
 * by primary key, and a free-form CustomSearch. A caller builds one of these queries and then
 * calls a To...Row or To...Rows method, or assigns it to a row variable through the implicit
 * conversions. Each of these paths creates the row or collection with the query itself as its
 * source, then loads it. The concrete classes supply the restriction, the optional ordering, and
 * the values that UpdateRow copies onto a row.
 */
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	#region DeliveryTypeGroupLinkRow.Idx
	public partial class DeliveryTypeGroupLinkRow
	{
		#region DeliveryTypeGroupLinkRow.DeliveryTypeGroupLinkRowIdxBase
		/// <summary>
		/// This indexer class for the DELIVERY_TYPE_GROUP_LINK table is capable of restricting and loading
		/// DELIVERY_TYPE_GROUP_LINK table rows from the database.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class DeliveryTypeGroupLinkRowIdxBase : IdxBase<DeliveryTypeGroupLinkTableInfo>
		{
			/// <summary>
			/// Assigning a query to a row variable runs the synchronous single-row load with no
			/// handler, so a plain assignment reaches the database.
			/// </summary>
			public static implicit operator DeliveryTypeGroupLinkRow(DeliveryTypeGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToDeliveryTypeGroupLinkRow();
			}

			/// <summary>
			/// Same as the row conversion, but it loads every matching row into a collection.
			/// </summary>
			public static implicit operator DeliveryTypeGroupLinkRows(DeliveryTypeGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToDeliveryTypeGroupLinkRows();
			}

			/// <summary>
			/// Every query binds to the table info from
			/// TablesInfo.GetDeliveryTypeGroupLinkTableInfo. Rows built from the query take their
			/// table info from it.
			/// </summary>
			protected DeliveryTypeGroupLinkRowIdxBase() : base(TablesInfo.GetDeliveryTypeGroupLinkTableInfo()) { }

			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public DeliveryTypeGroupLinkTableInfo DeliveryTypeGroupLinkTableInfo => TableInfo;

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<DeliveryTypeGroupLinkRow> ToDeliveryTypeGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToDeliveryTypeGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<DeliveryTypeGroupLinkRow> ToDeliveryTypeGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The query is passed as the constructor argument, so the new row gets its table
				// info from this query before it is loaded.
				var row = (DeliveryTypeGroupLinkRow)ClassFactory.Create(typeof(DeliveryTypeGroupLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<DeliveryTypeGroupLinkRows> ToDeliveryTypeGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToDeliveryTypeGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<DeliveryTypeGroupLinkRows> ToDeliveryTypeGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this query and then loaded, optionally with the
				// caller's handler factory.
				var rows = new DeliveryTypeGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public DeliveryTypeGroupLinkRow ToDeliveryTypeGroupLinkRow()
			{
				return ToDeliveryTypeGroupLinkRow((ITableRowLoadHandler)null);
			}

			public DeliveryTypeGroupLinkRow ToDeliveryTypeGroupLinkRow(ITableRowLoadHandler handler)
			{
				// Synchronous twin of the async path: the same creation with this query as the
				// constructor argument, followed by a blocking load.
				var row = (DeliveryTypeGroupLinkRow)ClassFactory.Create(typeof(DeliveryTypeGroupLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}
			public DeliveryTypeGroupLinkRows ToDeliveryTypeGroupLinkRows()
			{
				return ToDeliveryTypeGroupLinkRows((ITableRowLoadHandlerFactory)null);
			}

			public DeliveryTypeGroupLinkRows ToDeliveryTypeGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new DeliveryTypeGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		#endregion
		#region DeliveryTypeGroupLinkRow.DeliveryTypeGroupLinkRowIdx

		[ExcludeFromCodeCoverage]
		public abstract class DeliveryTypeGroupLinkRowIdx : DeliveryTypeGroupLinkRowIdxBase
		{
			protected DeliveryTypeGroupLinkRowIdx() : base() { }
		}
		#endregion
		#region DeliveryTypeGroupLinkRow.IdxDELIVERY_TYPE_GROUP_LINK_id
		/// <summary>
		/// This indexer is part of the auto-generated CRM framework. These
		/// classes are used to enable strongly typed queries.
		/// To use it, populate the indexer properties with
		/// relevant values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxDeliveryTypeGroupLinkId : DeliveryTypeGroupLinkRowIdx
		{
			/// <summary>
			/// Primary-key value to match, fixed at construction.
			/// </summary>
			private System.Int32 _deliveryTypeGroupLinkId;

			public IdxDeliveryTypeGroupLinkId(System.Int32 deliveryTypeGroupLinkId)
			{
				this._deliveryTypeGroupLinkId = deliveryTypeGroupLinkId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (DeliveryTypeGroupLinkRow)baseRow;
				// Writes the searched key into the row's current id field.
				row._currentDeliveryTypeGroupLinkId = _deliveryTypeGroupLinkId;
			}

			protected override Restriction InnerRestriction
			{
				// Restricts to rows whose id equals the key, which is passed as a query parameter
				// rather than written into the SQL text.
				get { return TableInfo.DeliveryTypeGroupLinkId.Equal(S.Parameter(_deliveryTypeGroupLinkId)); }
			}
		}
		#endregion
		#region DeliveryTypeGroupLinkRow.CustomSearch
		/// <summary>
		/// This class is part of the auto-generated CRM framework. These
		/// classes are used to enable strongly typed queries.
		/// To use it, add the relevant restrictions using
		/// RestrictionAnd and RestrictionOr.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DeliveryTypeGroupLinkRowIdx
		{
			/// <summary>
			/// Stays null until the first RestrictionAnd, RestrictionOr or Restriction assignment.
			/// InnerRestriction returns it as is, so an untouched search carries no restriction.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by object is created once and exposed read-only, so callers add to
				// this instance instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
				// A free-form search has no single key to copy, so rows are left as loaded.
				return;
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Get or set the defined restriction.
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// Get the defined order by.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Restrict the search result to rows matching the restriction and right hand side restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is stored as given, and later ones combine left to right
				// with no grouping. For example, RestrictionAnd(a), then RestrictionOr(b), then
				// RestrictionAnd(c) gives (a Or b) And c.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Or-combines with whatever was built so far; calls combine in the order shown
					// for RestrictionAnd.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
	}
	#endregion
}

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;
#nullable enable
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Container class for accessing an ZenreTix OutgoingMessage business object.
	/// </summary>
	public partial class OutgoingMessageRow : TableRowBase
	{
		/// <summary>
		/// Base class for row objects which should be used with the OutgoingMessageRow_Idx indexed access layer
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class OutgoingMessageRowIdxBase : IdxBase<OutgoingMessageTableInfo>
		{
			public static implicit operator OutgoingMessageRow(OutgoingMessageRowIdxBase pThis)
			{
			    return pThis.ToOutgoingMessageRow();
			}

			public static implicit operator OutgoingMessageRows(OutgoingMessageRowIdxBase pThis)
			{
			    return pThis.ToOutgoingMessageRows();
			}

			/// <summary>
			/// Every index starts from the shared table definition, which the loaded rows then take
			/// over.
			/// </summary>
			protected OutgoingMessageRowIdxBase()
				: base(TablesInfo.GetOutgoingMessageTableInfo())
			{
			}

			/// <summary>
			/// Obsolete. Use the inherited TableInfo property instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public OutgoingMessageTableInfo OutgoingMessageTableInfo
			{
				get { return TableInfo; }
			}
			
			/// <summary>
			/// Get a populated OutgoingMessageRow using async IO with default row handling and cancellation support
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<OutgoingMessageRow> ToOutgoingMessageRowAsync(CancellationToken cancellationToken = default)
			{
				// The cast picks the handler overload; a null handler falls back to default row
				// handling.
				return await ToOutgoingMessageRowAsync((ITableRowLoadHandler?)null, cancellationToken);
			}

			/// <summary>
			/// Get a populated OutgoingMessageRow using async IO with a row handler and cancellation support
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<OutgoingMessageRow> ToOutgoingMessageRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// Passing the index lets the row take its table info and, through UpdateRow, its
				// key before loading.
				OutgoingMessageRow row = (OutgoingMessageRow)Factory.ClassFactory.Create(typeof(OutgoingMessageRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Get a populated OutgoingMessageRows using async IO with default row handling and cancellation support
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<OutgoingMessageRows> ToOutgoingMessageRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToOutgoingMessageRowsAsync((ITableRowLoadHandlerFactory?)null, cancellationToken);
			}

			/// <summary>
			/// Get a populated OutgoingMessageRows using async IO with a row handler and cancellation support
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<OutgoingMessageRows> ToOutgoingMessageRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps the index and uses it as the query source when loading.
				OutgoingMessageRows rows = new OutgoingMessageRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		/// <summary>
		/// Base class for row objects which should be used with the OutgoingMessageRow_Idx indexed access layer
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class OutgoingMessageRowIdx : OutgoingMessageRowIdxBase
		{
			protected OutgoingMessageRowIdx()
				: base()
			{
			}
		}
		
		/// <summary>
		/// (OutgoingMessage_OutgoingMessageIdx)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxOutgoingMessageId : OutgoingMessageRowIdx
		{
			private int _outgoingMessageId;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="outgoingMessageId">The key</param>
			public IdxOutgoingMessageId(
				int outgoingMessageId)
			{
                this._outgoingMessageId = outgoingMessageId;
			}

			/// <summary>
			/// Updates the primary key of a baseRow with the index values
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				OutgoingMessageRow row = (OutgoingMessageRow)baseRow;
				// Only the current key is set; the persisted key stays 0 until the row is loaded,
				// so an id with no match yields a new row.
				row._currentOutgoingMessageId = _outgoingMessageId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches on exactly one key value, so at most one row can be found.
					return TableInfo.OutgoingMessageId.Equal(S.Parameter(_outgoingMessageId));
				}
			}
		}

		/// <summary>
		/// A custom search on the outgoing message table
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : OutgoingMessageRowIdx
		{
			private Restriction? _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Starts with an empty sort; terms are added through the OrderBy property, which
				// has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
				// Nothing! For custom queries, the row IS the query...
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until a restriction is set; the query is then built with no
					// restriction.
					return _restriction!;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// OutgoingMessage restriction criteria for the select. This SQL statement fragment is used in a WHERE clause.
			/// You may use S.Parameter() to create parameter values directly from .NET variables or strings
			/// </summary>
			public Restriction? Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// OutgoingMessage members to order the search hits by
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call sets the restriction directly so no leading AND or OR is needed.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps what is there, so calls group from the left: And(a), Or(b),
					// And(c) gives ((a OR b) AND c).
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
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}

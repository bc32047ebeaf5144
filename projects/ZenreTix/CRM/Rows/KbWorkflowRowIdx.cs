using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Data;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	public partial class KbWorkflowRow
	{
		/// <summary>
		/// Generated index management class &quot;KbWorkflowRowIdx&quot;
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class KbWorkflowRowIdxBase : IdxBase<KbWorkflowTableInfo>
		{
			public static implicit operator KbWorkflowRow(KbWorkflowRowIdxBase pThis)
			{
			    return pThis.ToKbWorkflowRow();
			}

			public static implicit operator KbWorkflowRows(KbWorkflowRowIdxBase pThis)
			{
			    return pThis.ToKbWorkflowRows();
			}

			/// <summary>
			/// Every index binds to the shared KbWorkflow table info at construction.
			/// </summary>
			protected KbWorkflowRowIdxBase() : base(TablesInfo.GetKbWorkflowTableInfo())
			{}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public KbWorkflowTableInfo KbWorkflowTableInfo { get { return TableInfo; } }

			#region StuffToOverride
			///<summary>
			///Returns a single DataRow object that correspond to the 
			///SELECT query.
			///</summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbWorkflowRow> ToKbWorkflowRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToKbWorkflowRowAsync(null, cancellationToken);
			}     

			///<summary>
			///Returns a single DataRow object that correspond to the 
			///SELECT query.
			///</summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbWorkflowRow> ToKbWorkflowRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is passed to the row constructor, so the row adopts this index's table
				// info.
				var row = (KbWorkflowRow) ClassFactory.Create(typeof(KbWorkflowRow), new object[] { this });
				// The row is returned even if nothing matched; check IsNew to tell whether it was
				// found.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}     
 
			///<summary>
			///Returns all DataRow objects that correspond to the 
			///SELECT query.
			///</summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbWorkflowRows> ToKbWorkflowRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToKbWorkflowRowsAsync(null, cancellationToken);
			}

			///<summary>
			///Returns all DataRow objects that correspond to the 
			///SELECT query.
			///</summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbWorkflowRows> ToKbWorkflowRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				var rows = new KbWorkflowRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}     

			#endregion
		}

		/// <summary>
		/// Generated index management class &quot;KbWorkflowRow&quot;
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class KbWorkflowRowIdx : KbWorkflowRowIdxBase
		{
		}
	
		/// <summary>
		/// Class &quot;KbWorkflowIdxKbWorkflowId&quot; used for index &quot;IdxKbWorkflowId&quot;
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxKbWorkflowId : KbWorkflowRowIdx
		{
			private int _kbWorkflowId;
		
			/// <summary>
			/// Constructor for class &quot;KbWorkflowIdxKbWorkflowId&quot;.
			/// </summary>
			/// <param name="kbWorkflowId">required</param>
			public IdxKbWorkflowId(int kbWorkflowId)
			{
				_kbWorkflowId = kbWorkflowId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbWorkflowRow)baseRow)._currentKbWorkflowId = _kbWorkflowId;
			}

			protected override Restriction InnerRestriction
			{
				// Matches exactly one row by its primary key.
				get { return TableInfo.KbWorkflowId.Equal(S.Parameter(_kbWorkflowId)); }
			}
		}

		/// <summary>
		///  Custom definitions of index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbWorkflowRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key, so there is nothing to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// does not do anything
			}

			/// <summary>
			/// A null restriction is passed on as is.
			/// </summary>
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

			/// <summary>
			/// The first call sets the restriction; later calls combine it with And. Mixing
			/// RestrictionAnd and RestrictionOr groups left to right, so A.And(B).Or(C) is (A and
			/// B) or C.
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
	}
}

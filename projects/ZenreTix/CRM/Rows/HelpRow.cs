/*
 * Builds the query keys that load Help rows. The shared key base binds to the Help table info and
 * turns any key into one loaded HelpRow or a HelpRows collection. It does this by passing the key
 * itself to the row or collection, which then runs its own load. IdxHelpId looks up a row by
 * primary key. CustomSearch lets callers build their own restriction and ordering.
 */
using Zomp.SyncMethodGenerator;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.AssociateServer;
using ZenreTix.Factory;
using ZenreTix.Util;
namespace ZenreTix.CRM.Rows
{
	#region HelpRow and it's associated IdxKeys, RowWrapper, Table-instantiator and column lists
	public partial class HelpRow : TableRowBase
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class HelpRowIdxBase : IdxBase<HelpTableInfo>
		{
			#pragma warning disable CA1062
			/// <summary>
			/// Every key subclass gets the same Help table info here, and the HelpRow constructor
			/// reads it back through idx.TableInfo.
			/// </summary>
			protected HelpRowIdxBase() : base(TablesInfo.GetHelpTableInfo())
	    	{
	    	}

	    	[Obsolete("Use the inherited TableInfo property instead.")]
	    	public HelpTableInfo HelpTableInfo
	    	{
	    		get 
	    		{ 
	    			return TableInfo;
	    		}
	    	}

			[CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<HelpRow> ToHelpRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	    	{
				return await ToHelpRowAsync(null, cancellationToken);
	    	}

			[CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<HelpRow> ToHelpRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	    	{
	    		// This key is the only constructor argument, so the new row takes its table info
	    		// from it. RowLoadAsync then does the loading with the optional handler, which is
	    		// null when called from the one-argument overload.
	    		HelpRow row = (HelpRow) ClassFactory.Create(typeof(HelpRow), new Object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
	    	}

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<HelpRows> ToHelpRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToHelpRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<HelpRows> ToHelpRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The collection keeps this key and loads all matching rows in one awaited call.
                HelpRows rows = new HelpRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            #pragma warning restore CA1062
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class HelpRowIdx: HelpRowIdxBase
		{
		}

		#region Helper classes for each key in the table.
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxHelpId: HelpRowIdx
		{
			private int _helpId;
			public IdxHelpId(int helpId)
			{
				_helpId = helpId;
			}

			/// <summary>
			/// Only the current id is written, so IsNew, which tests the persisted id, still
			/// reports the row as new until a load fills the persisted fields.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((HelpRow)baseRow)._currentHelpId = _helpId;
			}

			#region InnerRestriction (only one....)
			/// <summary>
			/// For example, new IdxHelpId(42) restricts the query to HelpId equal to a parameter of
			/// 42.
			/// </summary>
			protected override Restriction InnerRestriction { get { return TableInfo.HelpId.Equal(S.Parameter(_helpId)); } }
			#endregion
		}

		#endregion

		/// <summary>
		/// This is a powerful implementation of an Idx-based AnyRows. Instantiate a CustomSearch and
		/// set the Restriction and OrderBy params on the properties. It is possible to combine all
		/// operators like AND, OR and NOT to get powerful constructs of restrictions. Also supporting
		/// efficient ORDER BY constructs.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch: HelpRowIdx
		{
			#region Implementation of IdxBase

			#region UpdateRow...
			/// <summary>
			/// Left empty because a custom search has no single key value to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			#endregion
			#endregion

			public CustomSearch()
			{
				// The order-by object is created up front so the OrderBy getter never returns null
				// and callers can add sort terms to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#region Custom restriction declarer methods...
			private Restriction _restriction;

			protected override Restriction InnerRestriction{ get{ return _restriction; } }

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// The first call on an empty search simply adopts the given restriction. Later calls
			/// wrap it, so a call with a followed by a call with b gives a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(_restriction==null)
					_restriction = rightHandSide;
				else 
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Grouping follows call order: RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
			/// yields (a And b) Or c.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction==null)
					_restriction = rightHandSide;
				else 
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion

			#region custom Order By
			OrderBy _orderBy;

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy{ get{ return _orderBy; } }

			/// <summary>
			///  Example of orderby.By(TableInfo.UserDefinedCtiHelper, false);
			///  the second param indicates ascending(false) or descending(true) sorting order.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			#endregion

		}
	}
	#endregion
}

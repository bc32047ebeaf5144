/*
 * Builds an ad hoc query over the AvailableFonts table. A restriction is composed through the
 * Restriction setter or the And and Or helpers, and the order-by object is created in the
 * constructor. The base index class reads both through its abstract getters. UpdateRow does
 * nothing here.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.Data;
using ZenreTix.CD.DSL;
using ZenreTix;
using ZenreTix.CD.DSL.Implementation.PluginSupport;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.DataBase;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
	public partial class AvailableFontsRow
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AvailableFontsRow.AvailableFontsRowIdx
		{
			#region public constructor
			public CustomSearch() : base()
			{
				// OrderBy has no setter, so this instance is the only order-by the search ever
				// hands to the base class.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion

			#region public function/sub implementations of abstract members
			public override void UpdateRow(TableRowBase row)
			{
				// Should not be called since you will not be loading any of the matching rows using this search
			}
			#endregion

			#region private
			/// <summary>
			/// Null until set, and it stays null if the caller never restricts the search.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion

			#region implementation of abstract member getters

			protected override Restriction InnerRestriction
			{
				get 
				{ 
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get 
				{ 
					return _orderBy;
				}
			}
			#endregion

			#region public properties
			public Restriction Restriction
			{
				get 
				{ 
					return _restriction;
				}
				set 
				{
					_restriction = value;
				}
			}
			public OrderBy OrderBy
			{
				get 
				{ 
					return _orderBy;
				}	
			}
			#endregion
			#region public helpers
			/// <summary>
			/// The first call adopts rightHandSide as it is, so nothing is ever combined with null.
			/// A later call wraps the existing restriction: A then B gives A.And(B).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
				{
					if (_restriction == null)
						_restriction = rightHandSide;
					else
						_restriction = _restriction.And(rightHandSide);
				}

			/// <summary>
			/// Mixing this with RestrictionAnd nests the restrictions in call order, so And(A),
			/// And(B), Or(C) yields (A And B) Or C.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
				{
					if (_restriction == null)
						_restriction = rightHandSide;
					else
						_restriction = _restriction.Or(rightHandSide);
				}

			#endregion
		}
	}
}

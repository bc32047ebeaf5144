/*
 * Query object for package item rows whose filter and sort are built by the caller rather than
 * fixed. The restriction starts null and grows through RestrictionAnd and RestrictionOr, which
 * extend it in call order. The sort object is made once in the constructor and exposed read-only.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	public partial class EjpackageItemRow
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EjpackageItemRowIdx
		{

			public CustomSearch()
			{
				// The sort object is made here and never replaced, so the OrderBy getter always
				// returns this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty, so loading through this search writes no query values back into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Null until the setter, RestrictionAnd or RestrictionOr gives it a value.
			/// </summary>
			private Restriction _restriction;
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}


			private OrderBy _orderBy;
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public ZenreTix.Data.SQL.Restriction Restriction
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

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call adopts the argument as it is; later calls wrap the existing
			/// restriction, so And(a) then And(b) gives a.And(b).
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Combines left to right with what came before: RestrictionAnd(a), RestrictionOr(b)
			/// yields a.Or(b).
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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

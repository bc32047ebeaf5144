using ZenreTix.CD.DSL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	public partial class WorkflowInstanceRow
	{
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : WorkflowInstanceRow.WorkflowInstanceRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order by is created once and exposed without a setter, so callers add
				// ordering to this instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy, so loaded rows are left untouched here.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{

			}

			/// <summary>
			/// A null restriction means no criteria are added to the select.
			/// </summary>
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

			/// <summary>
			/// Allows you to get and set the restriction.
			/// </summary>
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

			/// <summary>
			/// Allows you to access the orderby.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// If the restriction is empty then only the rightHandSide argument will be used, otherwise the And() method is called to join the expression.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as it stands, so a RestrictionAnd or
				// RestrictionOr call on an empty search gives the same result.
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
			/// If the restriction is empty then only the rightHandSide argument will be used, otherwise the Or() method is called to join the expression.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the existing expression, so mixing And and Or groups from
					// left to right. For example, A, then And(B), then Or(C) gives (A and B) or C.
					_restriction = _restriction.Or(rightHandSide);
				}
			}



		}
	}
}

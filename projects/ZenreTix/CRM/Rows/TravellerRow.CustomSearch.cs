namespace ZenreTix.CRM.Rows
{
	using Zomp.SyncMethodGenerator;

	/// <summary>
	///	Strongly Typed TableRow object for the [Traveller] table.
	///	Used in CS optimized Traveller.GetFromCustomSearch method.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class TravellerRow
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TravellerRowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			#region Constructor

			public CustomSearch()
			{
				// Starts with an empty order, so OrderBy is never null and callers can add sort
				// items to it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			#endregion

			#region Implementation of abstract methods

			/// <summary>
			/// Does nothing, because a free-form restriction has no single key value to copy into
			/// the row.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
			{
			}

			override protected ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Stays null until a restriction is set or combined.
					return _restriction;
				}
			}

			override protected ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			#endregion

			#region Public utility methods

			/// <summary>
			///		Gets/sets the restriction.
			/// </summary>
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

			/// <summary>
			///		Gets the order by.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			///		Creates an AND restriction up the restriction tree.
			/// </summary>
			/// <remarks>
			///		If the left hand side is null, then only the rightHandSide restriction is used.
			/// </remarks>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction added is stored as it is. Later ones are combined with the
				// tree so far. For example, A, then And B, then Or C gives (A AND B) OR C.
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
			///		Creates an OR restriction up the restriction tree.
			/// </summary>
			/// <remarks>
			///		If the left hand side is null, then only the rightHandSide restriction is used.
			/// </remarks>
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
			#endregion
		}
	}
}

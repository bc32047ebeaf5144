/*
 * Search over the webhook table that carries a restriction and ordering built by the caller. The
 * base class reads them through InnerRestriction and InnerOrderBy when loading rows.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

public partial class WebhookRow
{
	/// <summary>
	/// Custom search class for table Webhook, allows searching with a free restriction and ordering
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : WebhookRowIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch()
		{
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Left empty because there is no key value to copy into a loaded row.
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

		/// <summary>
		/// The first restriction is stored as is, and later ones are combined with And.
		/// RestrictionOr does the same with Or.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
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

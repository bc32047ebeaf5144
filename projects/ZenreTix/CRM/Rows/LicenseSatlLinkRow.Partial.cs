/*
 * Free-form search index for LicenseSatlLink: callers build up a restriction and an ordering, and
 * the inherited index loading uses them in place of fixed key columns.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class LicenseSatlLinkRow : TableRowBase
{
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : LicenseSatlLinkRowIdx
    {
        private Restriction _restriction;

        private OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        #region overrides

        /// <summary>
        /// Left empty because a custom search has no fixed key values to copy onto the row.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        #endregion

        #region Properties

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy => _orderBy;

        #endregion

        #region Methods

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first restriction added is taken as it is, and each later one wraps the existing
            // restriction as the left operand.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            // Seeded the same way as RestrictionAnd, so And and Or calls can be mixed and combine
            // in call order.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            _restriction = _restriction.Or(rightHandSide);
        }

        #endregion
    }
}

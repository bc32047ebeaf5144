/*
 * Builds a free-form query over the LocaleText table. The caller composes a restriction step by
 * step with RestrictionAnd and RestrictionOr. The base index reads the restriction and the
 * ordering through InnerRestriction and InnerOrderBy.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;


namespace ZenreTix.CRM.Rows;

public partial class LocaleTextRow
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public sealed class CustomSearch : LocaleTextRowIdx
    {
        private Restriction? _restriction;
        private OrderBy _orderBy;
    
        public CustomSearch()
        {
            // The ordering object is created once here from PrivateSelect, and the OrderBy
            // property hands out this same instance for callers to add to.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty, so rows obtained through a custom search keep their own values; unlike the
        /// Idx classes, no lookup values are copied into them.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction? InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;
    
        public Restriction? Restriction { get => _restriction; set => _restriction = value; }
        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// The first call only stores the argument. Later calls wrap the existing tree, so A, then
        /// RestrictionAnd(B), then RestrictionOr(C) yields (A And B) Or C.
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

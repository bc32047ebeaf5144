/*
 * Holds the query state for searching Tags rows. CustomSearch keeps a restriction and an order-by,
 * hands them to the base index through InnerRestriction and InnerOrderBy, and lets callers build
 * the restriction one step at a time. Its UpdateRow does nothing, so rows passed to it stay
 * unchanged.
 */
#nullable disable
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
   /// <summary>
   /// A collection of <see cref="TagsRow"/> rows.
    /// </summary>
    public partial class TagsRows
    {
       /// <summary>
       /// Base class for a typed index intended to use when querying.
       /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TagsRowsIdx : TagsRow.TagsRowIdxBase
        {
            protected TagsRowsIdx()
            {
            }
        }

        /// <summary>
        /// A typed class intended to use when retrieving <see cref="TagsRow"/> rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TagsRowsIdx
        {
            /// <summary>
            /// Stays null until it is assigned or combined, and InnerRestriction passes it on as it
            /// is.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;


            public CustomSearch()
            {
                // Created once here, and OrderBy has no setter, so callers add sort terms to this
                // same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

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
            /// The first call takes the right-hand side as it is; later calls wrap the current
            /// restriction, so A then B gives A.And(B).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mixing calls nests from left to right: A, then Or B, then And C gives
            /// (A.Or(B)).And(C).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}

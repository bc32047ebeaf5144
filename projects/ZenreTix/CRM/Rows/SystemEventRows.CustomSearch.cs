using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
    public partial class SystemEventRows
    {
        ///<summary>
        /// CustomSearch
        ///</summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SystemEventRowsIdx {
            /// <summary>
            /// Null until set, which means no initial restriction.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // Always holds an order object, so callers can add sort terms to OrderBy without
                // checking for null.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form search has no key values to copy, so new rows are left untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {

            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            ///<summary>
            /// Initial restriction - it is common that this is not set
            ///</summary>
            public ZenreTix.Data.SQL.Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }

            ///<summary>
            /// Ordering of the returned records - this is a readonly property, it is not possible to set it.
            /// Use SetOrder to set it.            
            ///</summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get { return _orderBy; }
            }

            ///<summary>
            /// Set the Restriction using an "And" against the existing Restriction.
            ///</summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call simply takes the given restriction, so a chain of And or Or calls
                // can begin from an empty search.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    // Each call wraps the restriction built so far, so A, then Or B, then And C
                    // gives (A or B) and C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            ///<summary>
            /// Set the Restriction using an "Or" against the existing Restriction.
            ///</summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}

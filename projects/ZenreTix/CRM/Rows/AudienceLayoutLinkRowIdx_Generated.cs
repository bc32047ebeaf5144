using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Representation;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    partial class AudienceLayoutLinkRow
    {
        /// <summary>
        /// Shared base for the lookup classes. Each one supplies a restriction and may stamp its
        /// key onto a row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AudienceLayoutLinkRowIdx : AudienceLayoutLinkRowIdxBase
        {
            protected AudienceLayoutLinkRowIdx() : base() {}
        }

        [ExcludeFromCodeCoverage]
        public class IdxAudienceLayoutLinkId : AudienceLayoutLinkRowIdx
        {
            private int _audienceLayoutLinkId;

            public IdxAudienceLayoutLinkId(
                int audienceLayoutLinkId
            )
            {
                _audienceLayoutLinkId = audienceLayoutLinkId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AudienceLayoutLinkRow)(baseRow))._currentAudienceLayoutLinkId = _audienceLayoutLinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one record by primary key.
                    return TableInfo.AudienceLayoutLinkId.Equal(S.Parameter(_audienceLayoutLinkId));
                }
            }
        }

        /// <summary>
        /// A subclass of <see cref="AudienceLayoutLinkRowIdx"/> that may be used for custom database table queries..
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AudienceLayoutLinkRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order is created empty and filled by callers through the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This method has no effect for CustomSearch query classes.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // do nothing for CustomSearch
            }

            protected override Restriction InnerRestriction
            {
                // A null restriction, which is the default, adds no filter.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets and sets the custom search restriction used by a data filter.
            /// </summary>            
            /// <remarks>
            /// If not set, the value is NULL as default.
            /// </remarks>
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
            /// Returns the OrderBy object used to sort the fetched data.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Combines the current Restriction with the supplied Restriction using a logic AND.
            /// If the current Restriction is null then the new Restriction replaces the current
            /// thereby eliminating the need to explicitly handle a first-time-null Restriction.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to combine</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // rightHandSide is stored as given. If it is null, the restriction stays null and
                // no filter is applied.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines the current Restriction with the supplied Restriction using a logic OR.
            /// If the current Restriction is null then the new Restriction replaces the current
            /// thereby eliminating the need to explicitly handle a first-time-null Restriction.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to combine</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // OR widens the match. OR-ing onto an earlier AND combines with that whole
                // expression.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}

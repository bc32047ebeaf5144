using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

public partial class UserCandidateRows
{
    /// <summary>
    /// Represents a user defined database search in the UserCandidate table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : UserCandidateRows.UserCandidateRowsIdx
    {
        /// <summary>
        /// Null means no restriction; the first RestrictionAnd or RestrictionOr call sets it
        /// outright.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The OrderBy is created once and exposed read-only, so callers add sort columns to it
            // rather than replace it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Updates a row with the search parameters
        /// </summary>
        /// <param name="row"></param>
        public override void UpdateRow(TableRowBase row) { }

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

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// Gets an object that represent the "ORDER BY" in a SQL statement.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }
        /// <summary>
        /// And a restriction to an existing restriction. If the existing Restriction is null, it assign the _restriction to rightHandSide.
        /// </summary>
        /// <param name="rightHandSide"></param>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // Each call wraps the existing restriction, so mixed And and Or calls group left to
            // right: A, then Or B, then And C gives (A or B) and C.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }
        /// <summary>
        /// Same as above but with Or instead of And.
        /// </summary>
        /// <param name="rightHandSide"></param>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}

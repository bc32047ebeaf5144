using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

using ZenreTix;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    public partial class ProjectMemberRow
    {
        #region - Index IdxProjectmemberId -

        /// <summary>
        /// An idx represents a Key in the Table for which a row should be loaded. Attach this to a TableRow to create a TableRow with data
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxProjectmemberId : ProjectMemberRow.ProjectMemberRowIdx
        {
            int _projectmemberId;

            /// <summary>
            /// Creates an IDX for ProjectMember_ProjectmemberId.
            /// </summary>
            /// <param name="projectmemberId">Sets value for ProjectmemberId in the struct.</param>
            public IdxProjectmemberId( int projectmemberId )
                : base()
            {
                _projectmemberId = projectmemberId;
            }

            /// <summary>
            /// Changes the row to contain fix values, so that it can be saved
            /// </summary>
            /// <param name="baseRow">The Row you want to become a Dead Men Walking</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjectMemberRow row = (ProjectMemberRow)baseRow; 

                // Only the key is copied; other fields of the row stay as they are.
                row._currentProjectmemberId = _projectmemberId;
             }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one key value, so loading yields at most one row.
                    return TableInfo.ProjectmemberId.Equal(S.Parameter(_projectmemberId));
                }
            }
        }
        #endregion 

        #region - ProjectMemberRow

        /// <summary>
        /// A custom search is a simple way to build a Select Query using the fields in a based table.
        /// If you need Aliased tables (like join two tables to one) you can use the Select class for fine control.
        /// </summary>
        /// <remarks>The table is automatically added to the UnderlyingTables</remarks>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjectMemberRow.ProjectMemberRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The order list starts empty; callers add sorting through OrderBy, which has no
                // setter.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Changes the row to contain fix values, so that it can be saved
            /// </summary>
            /// <param name="row">The Row you want to become a Dead Men Walking</param>
            public override void UpdateRow(TableRowBase row)
            {
            }
            
            /// <summary>
            /// Gets the Restriction for the query
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }

            /// <summary>
            /// Gets the OrderBy for the query
            /// </summary>
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// Gets or sets the restriction on the query
            /// </summary>
            public Restriction Restriction
            {
                get { return this._restriction; }
                set { this._restriction = value; }
            }

            /// <summary>
            /// Gets the sorting of the query
            /// </summary>
            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>
            /// Combines the current restrictions using the And operator
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the And expression</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as is, so the first call of either RestrictionAnd
                // or RestrictionOr behaves the same; with no restriction at all the search has no
                // filter.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    // Combining is left-associative: A, then And B, then Or C gives (A And B) Or
                    // C.
                    this._restriction = (this._restriction).And(rightHandSide);
                }
            }

            /// <summary>
            /// Combines the current restrictions using the Or operator
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the Or expression</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = (this._restriction).Or(rightHandSide);
                }
            }
        }
        #endregion
    }
}

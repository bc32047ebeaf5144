using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

public partial class UserCandidateRows
{
    /// <summary>
    /// Represents a database index to the PersonId search. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxPersonId : UserCandidateRows.UserCandidateRowsIdx
    {
        /// <summary>
        /// Changing PersonId later through the property raises OnIndexChanged; the constructor does
        /// not.
        /// </summary>
        private int _personId;

        /// <summary>
        /// Creates an index on the given person id.
        /// </summary>
        /// <param name="personId"></param>
        public IdxPersonId(int personId)
        {
            _personId = personId;
        }

        /// <summary>
        /// The person id searched for.
        /// </summary>
        public int PersonId
        {
            get { return _personId; }
            set
            {
                _personId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Updates a row with the search parameters 
        /// </summary>
        /// <param name="baseRow"></param>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((UserCandidateRow)baseRow).PersonId = _personId;
        }

        /// <summary>
        /// Inner restriction
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                // The id is sent as a parameter, not inlined into SQL text.
                return TableInfo.PersonId.Equal(S.Parameter(_personId));
            }
        }
    }
}

/*
 * Searches UserCandidate rows by SecretKey using one of four matching modes. InnerRestriction
 * turns the key and the mode into an Equal or LIKE condition. UpdateRow stamps the key into new
 * rows only for exact searches. Setting SecretKey raises OnIndexChanged, while the search type can
 * only be set through the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows;

public partial class UserCandidateRows
{
    /// <summary>
    /// Represents a database index to the SecretKey search.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxSecretKey : UserCandidateRows.UserCandidateRowsIdx
    {
        private string _secretKey;
        /// <summary>
        /// The one-argument constructor leaves this at the enum's default value. Any value not
        /// named in the switch falls to Equal.
        /// </summary>
        private StringSearchType _secretKeySearchType;

        /// <param name="secretKey"></param>
        public IdxSecretKey(string secretKey)
        {
            _secretKey = secretKey;
        }

        /// <param name="secretKey"></param>
        /// <param name="secretKeySearchType"></param>
        public IdxSecretKey(string secretKey, StringSearchType secretKeySearchType)
        {
            _secretKey = secretKey;
            _secretKeySearchType = secretKeySearchType;
        }

        public string SecretKey
        {
            get { return _secretKey; }
            set
            {
                _secretKey = value;
                // Notifies the index owner after the new key is stored.
                OnIndexChanged();
            }
        }

        /// <param name="baseRow"></param>
        public override void UpdateRow(TableRowBase baseRow)
        {
            UserCandidateRow thisRow = ((UserCandidateRow)baseRow);
            // Only an exact search fixes a single key value. A prefix, suffix or substring pattern
            // does not tell which key a new row should carry.
            if (_secretKeySearchType == StringSearchType.Exact)
                thisRow.SecretKey = _secretKey;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction restriction = null;

                switch (_secretKeySearchType)
                {
                    case StringSearchType.BeginsWith:
                        // A key "ab" becomes the pattern "ab%". Any % or _ inside the key is
                        // passed through unchanged, so it also acts as a LIKE wildcard.
                        restriction = TableInfo.SecretKey.Like(S.Parameter(_secretKey + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        restriction = TableInfo.SecretKey.Like(S.Parameter("%" + _secretKey));
                        break;
                    case StringSearchType.Contains:
                        restriction = TableInfo.SecretKey.Like(S.Parameter("%" + _secretKey + "%"));
                        break;
                    default:
                        // The unmarked (Exact) case uses Equal, so wildcard characters inside the
                        // key match only themselves.
                        restriction = TableInfo.SecretKey.Equal(S.Parameter(_secretKey));
                        break;
                }
                return restriction;
            }
        }
    }
}

/*
 * Lists the tables a selection sentry query works with: the selection table as the main table,
 * member and publish tables as typed members, text and search-criteria tables as untyped members,
 * and no owner-table candidates. Through UpdateTypedMembers and ReplaceRelatedTableInstance the
 * base can swap these table instances for the ones used by the actual query.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
    public class SelectionSentryQueryInfo : SentryQueryInfo<SelectionTableInfo>
    {
        #region Fields

        /// <summary>
        /// These two fields are not readonly because UpdateTypedMembers passes them by ref to be
        /// replaced.
        /// </summary>
        SelectionMemberTableInfo _memberTableInfo = TablesInfo.GetSelectionMemberTableInfo();
        PublishTableInfo _publishTableInfo = TablesInfo.GetPublishTableInfo();

        readonly TableInfo[] _untypedTables =
        {
            TablesInfo.GetTextTableInfo(),
            TablesInfo.GetSearchCriteriaGroupTableInfo(),
            TablesInfo.GetSearchCriteriaTableInfo(),
            TablesInfo.GetSearchCriterionTableInfo(),
            TablesInfo.GetSearchCriterionValueTableInfo()
        };

        /// <summary>
        /// The array is empty, so the base finds no owner table for a selection, and replacing
        /// instances in it does nothing.
        /// </summary>
        readonly TableInfo[] _ownerTableCandidates = { };

        #endregion

        #region Constructors

        public SelectionSentryQueryInfo(SelectionTableInfo selectionTableInfo)
            : base(selectionTableInfo, true)
        {
        }

        #endregion

        #region SentryQueryInfo implementation

        protected override TableInfo[] GetOwnerTableCandidates() => _ownerTableCandidates;

        #endregion

        #region Properties

        public SelectionMemberTableInfo MemberTableInfo => _memberTableInfo;
        public PublishTableInfo PublishTableInfo => _publishTableInfo;

        #endregion

        #region Methods

        /// <summary>
        /// The member and publish entries are swapped for the instances the given PrivateSelect
        /// uses.
        /// </summary>
        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            UpdateRelatedTableInfo(sql, ref _memberTableInfo);
            UpdateRelatedTableInfo(sql, ref _publishTableInfo);
        }

        /// <summary>
        /// A new array is built on each call, so it reflects any instances replaced by
        /// UpdateTypedMembers.
        /// </summary>
        protected override TableInfo[] GetTypedMembers() => new TableInfo[] { _memberTableInfo, _publishTableInfo };

        protected override TableInfo[] GetUntypedMembers() => _untypedTables;

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
        }

        #endregion
    }
}

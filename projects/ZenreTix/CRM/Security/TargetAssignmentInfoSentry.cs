/*
 * Sentry for target assignment info rows. It reads the row's own columns through base helpers to
 * work out the owning associate, the group, the row id and whether the row is new or a ghost. The
 * table right is a copy of the mask and reason of the base right for the main table. Row sentries
 * are fresh instances without the lookup.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    public class TargetAssignmentInfoSentry : RoleRightsSentry<TargetAssignmentInfoTableInfo>
    {
        readonly TargetAssignmentInfoSentryQueryInfo _queryInfo;

        /// <summary>
        /// Runs the table-only constructor first, then adds the lookup only when one is given.
        /// </summary>
        public TargetAssignmentInfoSentry(TargetAssignmentInfoTableInfo tableInfo, ISoDataLookup lookup) : this(tableInfo)
        {
            if (lookup != null)
                _lookups.Add(lookup);
        }

        public TargetAssignmentInfoSentry(TargetAssignmentInfoTableInfo tableInfo) : base(new TargetAssignmentInfoSentryQueryInfo(tableInfo))
        {
            // The base keeps the query info that was built in the chained call, so this cast
            // always sees that type.
            _queryInfo = (TargetAssignmentInfoSentryQueryInfo) SentryQueryInfo;
        }

        protected TargetAssignmentInfoTableInfo MainTable => _queryInfo.MainTable;

        public override FieldInfo RegisteredField => _queryInfo.MainTable.Registered;
        public override FieldInfo RegisteredAssociateIdField => _queryInfo.MainTable.RegisteredAssociateId;
        public override int RowId => GetIntField(_queryInfo.MainTable.TargetAssignmentInfoId);
        /// <summary>
        /// A row counts as new while its persisted primary key is still 0.
        /// </summary>
        public override bool IsNew => GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;
        public override bool IsGhostRow => GetIsGhostField(_queryInfo.MainTable.TargetAssignmentInfoId);

        public override int AssociateId
        {
            get
            {
                var assoc = GetIntField(_queryInfo.MainTable.AssociateId);
                // A row owned by neither an associate nor a group but tied to a contact reports
                // associate -1. For example, associate 0, group 0 and contact 12 give -1.
                if (assoc == 0 && GetIntField(_queryInfo.MainTable.UsergroupId) == 0 && GetIntField(_queryInfo.MainTable.ContactId) > 0)
                {
                    assoc = 0 - 1;
                }

                return assoc;
            }
        }

        public int ContactId =>GetIntField(_queryInfo.MainTable.ContactId);

        public override int GroupId
        {
            get
            {
                var group = GetIntField(_queryInfo.MainTable.UsergroupId);
                var assoc = GetIntField(_queryInfo.MainTable.AssociateId);
                // An explicit group wins. With group 0 and associate 5, the group is looked up
                // from associate 5. With no associate, the stored group, possibly 0, is returned.
                if (group > 0 || assoc <= 0)
                    return group;

                return GetGroupFromAssociate(assoc);
            }
        }

        public override ETableRight GetMainRight()
        {
            return base.GetMainRight();
        }

        protected override void ComputeTableRights()
        {
            var mainRight = GetTableRight(MainTable);
            var rightMask = mainRight.Mask;
            var reason = mainRight.Reason;
            // Only the main table gets an entry, rebuilt through RightsFactory from the base mask
            // and reason.
            _tableRights[MainTable] = RightsFactory.Get(rightMask, reason);
        }

        protected override void ComputeFieldRights()
        {
            if (SoContext.CurrentPrincipal?.HasFunctionRight("admin-all") == true || SoContext.CurrentPrincipal?.GetUserType() == License.UserType.SystemUser || IsNew)
                return;
        }

        public override Sentry GetRowSentry() => new TargetAssignmentInfoSentry(_queryInfo.MainTable);
    }
}

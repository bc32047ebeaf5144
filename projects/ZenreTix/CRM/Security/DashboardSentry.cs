/*
 * Computes access rights for dashboard rows. For non-admins, the default dashboard (owner -1) is
 * read-only. Any other dashboard adds Select to the role right when it is shared with everyone,
 * one of the user's groups or the user personally. Admins get full rights. The ownership index is
 * the lower of the role-based index and the owner's index, and field rights lock the sharing and
 * pinning fields for non-admins.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.License;

namespace ZenreTix.CRM.Security
{
    public class DashboardSentry : RoleRightsSentry<DashboardTableInfo>
    {
        private readonly DashboardSentryQueryInfo _queryInfo;

        /// <summary>
        /// A null lookup is ignored rather than stored.
        /// </summary>
        public DashboardSentry(DashboardTableInfo tableInfo, ISoDataLookup lookup)
            : this(tableInfo)
        {
            if (lookup != null)
                _lookups.Add(lookup);
        }

        public DashboardSentry(DashboardTableInfo tableInfo)
            : base(new DashboardSentryQueryInfo(tableInfo))
        {
            _queryInfo = (DashboardSentryQueryInfo)SentryQueryInfo;
        }

        protected DashboardTableInfo MainTable => _queryInfo.MainTable;
        public override FieldInfo RegisteredField => _queryInfo.MainTable.Registered;
        public override FieldInfo RegisteredAssociateIdField => _queryInfo.MainTable.RegisteredAssociateId;
        public override int RowId => GetIntField(_queryInfo.MainTable.DashboardId);

        public override bool IsNew => GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;
        public override bool IsGhostRow => GetIsGhostField(_queryInfo.MainTable.DashboardId);

        public override int AssociateId => GetIntField(_queryInfo.MainTable.AssociateId);
        public override int GroupId => GetGroupFromAssociate(AssociateId);

        public override EOwnershipIndex GetRecordOwnershipIndex()
        {
            // Uses the persisted owner, so an unsaved change to AssociateId does not affect
            // ownership. Owners of 0 or below, such as -1 for the default dashboard, fall back to
            // the base index.
            var associateId = GetPersistedIntField(_queryInfo.MainTable.AssociateId);

            // Takes the smaller of the two indexes; for example, a base of 3 and an owner-based
            // index of 1 gives 1.
            if (associateId > 0)
                return (EOwnershipIndex)Math.Min((short)base.GetRecordOwnershipIndex(), (short)Sentry.GetRecordOwnershipIndex(associateId, GroupId));

            return base.GetRecordOwnershipIndex();
        }

        /// <summary>
        /// True for principals holding either admin function right or of system associate type, and
        /// false when there is no principal. It is static, so it depends only on the current
        /// principal and never on a row.
        /// </summary>
        public static bool IsAdmin => SoContext.CurrentPrincipal != null &&
            (BraviVanClaimsPrincipalExtensions.HasFunctionRight(SoContext.CurrentPrincipal, "admin-all") ||
             BraviVanClaimsPrincipalExtensions.HasFunctionRight(SoContext.CurrentPrincipal, "admin-dashboard") ||
             BraviVanClaimsPrincipalExtensions.GetUserType(SoContext.CurrentPrincipal) == UserType.SystemAssociate);

        private bool IsDefaultDashboard() => GetPersistedIntField(_queryInfo.MainTable.AssociateId) == -1;

        /// <summary>
        /// True if VisibleForAll is positive. With a principal, it is also true if VisibleForGroups
        /// shares an id with the user's secondary groups plus primary group, or if
        /// VisibleForAssociates lists the user's associate id.
        /// </summary>
        private bool HasVisibleForAccess() =>
            GetPersistedIntField(_queryInfo.MainTable.VisibleForAll) > 0 ||
            SoContext.CurrentPrincipal != null && (GetIntArrayField(_queryInfo.MainTable.VisibleForGroups).ContainsAny(BraviVanClaimsPrincipalExtensions.GetSecondaryGroups(SoContext.CurrentPrincipal).Concat(new int[] { BraviVanClaimsPrincipalExtensions.GetGroupId(SoContext.CurrentPrincipal) })) ||
                                                   GetIntArrayField(_queryInfo.MainTable.VisibleForAssociates).Contains(BraviVanClaimsPrincipalExtensions.GetAssociateId(SoContext.CurrentPrincipal)));

        public override ETableRight GetMainRight()
        {
            // Order matters here. A default dashboard returns Select alone even when visible-for
            // would also apply, and the admin branch skips the base right entirely.
            if (!IsAdmin)
            {
                if (IsDefaultDashboard())
                    return ETableRight.Select;

                if (!HasVisibleForAccess()) return base.GetMainRight();
                // Or-ing adds Select to the role right, so a shared dashboard is readable even
                // when the role grants nothing.
                return TableRight.Or(ETableRight.Select, base.GetMainRight());
            }
            return ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete;
        }

        protected override void ComputeTableRights()
        {
            // The role's table right is stored unchanged here; the admin and visible-for rules are
            // applied only in GetMainRight.
            var appRight = GetTableRight(MainTable);
            var rights = appRight.Mask;
            var reason = appRight.Reason;

            _tableRights[MainTable] = RightsFactory.Get(rights, reason);
        }

        /// <summary>
        /// Non-admins cannot change sharing or pinning; the associate list is read-only unless
        /// the persisted owner is the current user.
        /// </summary>
        protected override void ComputeFieldRights()
        {
            //SADMIN and dashboard admins can edit all dashboards
            if (!IsAdmin)
            {
                _fieldRights[MainTable.VisibleForAll] = RightsFactory.Get(EFieldRight.Read);
                _fieldRights[MainTable.VisibleForGroups] = RightsFactory.Get(EFieldRight.Read);

                // The associate list stays editable only when the persisted owner is the current
                // user. Because the persisted value is compared, changing AssociateId in the same
                // edit does not unlock it.
                if (SoContext.CurrentPrincipal == null ||
                    GetPersistedIntField(_queryInfo.MainTable.AssociateId) != BraviVanClaimsPrincipalExtensions.GetAssociateId(SoContext.CurrentPrincipal))
                    _fieldRights[MainTable.VisibleForAssociates] = RightsFactory.Get(EFieldRight.Read);

                _fieldRights[MainTable.PinForAll] = RightsFactory.Get(EFieldRight.Read);
                _fieldRights[MainTable.PinForAssociates] = RightsFactory.Get(EFieldRight.Read);
                _fieldRights[MainTable.PinForGroups] = RightsFactory.Get(EFieldRight.Read);
            }
        }

        /// <summary>
        /// Each row gets a fresh sentry with a new query info on the same main table, without the
        /// lookups passed to the two-argument constructor.
        /// </summary>
        public override Sentry GetRowSentry()
        {
            return new DashboardSentry(_queryInfo.MainTable);
        }
    }
}

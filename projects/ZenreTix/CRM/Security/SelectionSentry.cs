/*
 * Decides what the current user may do with one selection row, building on the role-based rights
 * of the base sentry. Table rights take one of two routes. A selection used by Find or a dashboard
 * is fully open to its owner and otherwise kept at least readable. Any other selection starts from
 * the base rights, is widened for holders of an admin function right, and is then narrowed by the
 * principal's selection licences. Row values such as owner, group and system type come from the
 * base field getters, and the table metadata comes from the shared SelectionSentryQueryInfo.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    public class SelectionSentry : RoleRightsSentry<SelectionTableInfo>
    {
        public SelectionSentry(SelectionTableInfo selectionTableInfo, ISoDataLookup lookup)
            : this(selectionTableInfo)
        {
            // A null lookup is ignored, so only a real lookup is added to the base list of
            // lookups.
            if (lookup != null)
                _lookups.Add(lookup);
        }

        public SelectionSentry(SelectionTableInfo selectionTableInfo)
            : base(new SelectionSentryQueryInfo(selectionTableInfo))
        {
            // The cast always holds because the chained base call was handed a new
            // SelectionSentryQueryInfo; keeping it typed gives access to MainTable.
            _queryInfo = (SelectionSentryQueryInfo)SentryQueryInfo;
        }

        protected SelectionTableInfo MainTable => _queryInfo.MainTable;

        public override FieldInfo RegisteredField => _queryInfo.MainTable.Registered;

        public override FieldInfo RegisteredAssociateIdField => _queryInfo.MainTable.RegisteredAssociateId;

        public override int RowId => GetIntField(_queryInfo.MainTable.SelectionId);

        /// <summary>
        /// This reads the persisted value of the primary key, so a row counts as new until it has
        /// been saved with a non-zero key.
        /// </summary>
        public override bool IsNew => GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;

        public override bool IsGhostRow => GetIsGhostField(_queryInfo.MainTable.SelectionId);

        public override int AssociateId
        {
            get
            {
                // An owner of 0 falls back to the current principal's associate, so a selection
                // with no owner yet is treated as the caller's own.
                var associateId = GetIntField(_queryInfo.MainTable.AssociateId);
                if (associateId == 0 && SoContext.CurrentPrincipal != null)
                    associateId = SoContext.CurrentPrincipal.GetAssociateId();
                return associateId;
            }
        }

        public override int GroupId
        {
            get
            {
                var groupId = GetIntField(_queryInfo.MainTable.GroupIdx);
                // A group of 0 falls back to the owner's group, and that owner may itself come
                // from the fallback to the current principal.
                if (groupId == 0)
                    groupId = GetGroupFromAssociate(AssociateId);
                return groupId;
            }
        }

        public int Visibility => GetIntField(_queryInfo.MainTable.Visibility);

        public bool IsFindOrDashboardSelection
        {
            get
            {
                // The stored integer is cast to SelectionSystemType, and four of its values mark
                // the selection as a Find or dashboard selection.
                var type = (SelectionSystemType)GetIntField(_queryInfo.MainTable.SystemType);

                return
                    type == SelectionSystemType.PersonalForFind ||
                    type == SelectionSystemType.DashboardTileSelection ||
                    type == SelectionSystemType.PersonalForDashboard ||
                    type == SelectionSystemType.PersonalForDashboardSecondary;
            }
        }

        public override ETableRight GetMainRight()
        {
            var rights = base.GetMainRight();

            var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
            var cache = cacheManager.GetOrCreate<FunctionRightCache>();

            // Either admin function right adds Select and then Delete to the base rights; Insert
            // and Update stay as the base gave them.
            if (cache.HasFunctionRight("admin-all") || cache.HasFunctionRight("admin-users"))
                rights = TableRight.Or(TableRight.Or(rights, ETableRight.Select), ETableRight.Delete);

            return rights;
        }

        protected override void ComputeTableRights()
        {
            if (IsFindOrDashboardSelection)
            {
                // Because AssociateId falls back to the caller when the owner is 0, an unowned
                // selection also matches here and gets all four rights with an empty reason.
                if (IsNew || IsGhostRow || SoContext.CurrentPrincipal == null || AssociateId == SoContext.CurrentPrincipal.GetAssociateId())
                    _tableRights[MainTable] = RightsFactory.Get(ETableRight.Select | ETableRight.Insert | ETableRight.Update | ETableRight.Delete, "");
                else
                {
                    var rights = GetTableRight(MainTable);
                    var reason = rights.Reason;
                    var right = rights.Mask;

                    // Someone else's Find or dashboard selection keeps its base mask and reason.
                    // It gains Select and Filtering only when that mask cannot read, and the
                    // reason is then set to the read-only code.
                    if (!TableRight.CanRead(right))
                    {
                        right = TableRight.Add(right, ETableRight.Select | ETableRight.Filtering);
                        reason = "[SR_ACCESS_LEVEL_R]";
                    }

                    _tableRights[MainTable] = RightsFactory.Get(right, reason);
                }

                return;
            }

            var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
            var cache = cacheManager.GetOrCreate<FunctionRightCache>();

            // This is the same admin test as GetMainRight, but here it replaces the mask outright
            // instead of adding to it.
            var admin = (cache.HasFunctionRight("admin-all") || cache.HasFunctionRight("admin-users")) ? 1 : 0;

            var curRights = GetTableRight(MainTable);
            var mask = curRights.Mask;
            var finalReason = curRights.Reason;

            if (admin != 0)
            {
                mask = ETableRight.Select | ETableRight.Insert | ETableRight.Update | ETableRight.Delete;
                finalReason = string.Empty;
            }

            // The licence checks run after the admin override, so they can still narrow an admin's
            // rights; with no principal the mask is kept as is. Example: an admin without
            // "zenretix.selection-cal" first gets all four rights, and TableRight.And with Select
            // and Filtering then cuts that to read access.
            if (SoContext.CurrentPrincipal != null)
            {
                if (!SoContext.CurrentPrincipal.HasLicense("zenretix.selection"))
                {
                    mask = ETableRight.None;
                    finalReason = "[SA_ERR_ACCESS_DENIED]";
                }
                else if (!SoContext.CurrentPrincipal.HasLicense("zenretix.selection-cal"))
                {
                    mask = TableRight.And(mask, ETableRight.Select | ETableRight.Filtering);
                    finalReason = "[SR_ACCESS_LEVEL_R]";
                }
                else if (GetIntField(_queryInfo.MainTable.Seltype) == 2 && !SoContext.CurrentPrincipal.HasLicense("zenretix.selection-combined-cal"))
                {
                    mask = TableRight.And(mask, ETableRight.Select | ETableRight.Filtering);
                    finalReason = "[SR_ACCESS_LEVEL_R]";
                }
            }

            _tableRights[MainTable] = RightsFactory.Get(mask, finalReason);
        }

        protected override void ComputeFieldRights()
        {
            // Find and dashboard selections keep the field rights the base computed.
            if (IsFindOrDashboardSelection)
                return;

            // Field rights are only adjusted while the row has no id, before it is first saved, and
            // only where the query reads the owner (as ContactSentry does; a member list has no
            // right for it).
            if (RowId != 0 || !GetInterestingFieldsInTable(MainTable).Contains(MainTable.AssociateId))
                return;

            // When the owner field is updatable, its right is combined with & against a right
            // holding Read and Update with an empty reason.
            var associateIdFR = _fieldRights[_queryInfo.MainTable.AssociateId];
            if (associateIdFR.CanDo(EFieldRight.Update))
            {
                var rights = associateIdFR & RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.Read, "");
                _fieldRights[_queryInfo.MainTable.AssociateId] = rights;
            }
        }

        public override Sentry GetRowSentry()
        {
            // The row sentry is built from the same main table through the one-argument
            // constructor.
            return new SelectionSentry(_queryInfo.MainTable);
        }

        /// <summary>
        /// This is set once in the constructor and shared by every property and rights method in
        /// the class.
        /// </summary>
        readonly SelectionSentryQueryInfo _queryInfo;
    }
}

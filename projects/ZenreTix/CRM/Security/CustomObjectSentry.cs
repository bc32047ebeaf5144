/*
 * Applies role rights to rows of a generic custom-object table that has no owner, registration or
 * associate fields, so the ownership index is always CustomObjects. Table rights start from the
 * role's right for the main table. They are narrowed when RowId is 0 and cleared to None when the
 * current principal lacks the custom-objects license. Field rights are left empty. Row sentries
 * share this sentry's query info through the private constructor.
 */
using ZenreTix.CRM.LicenseManagement;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using static ZenreTix.Data.TablesInfo;

namespace ZenreTix.CRM.Security
{
    public class CustomObjectSentry : RoleRightsSentry<TableInfo>
    {
        private readonly CustomObjectSentryQueryInfo _queryInfo;
        private readonly int _tableNumber;

        public CustomObjectSentry(TableInfo tableInfo)
            : base(new CustomObjectSentryQueryInfo(tableInfo))
        {
            _queryInfo = (CustomObjectSentryQueryInfo)SentryQueryInfo;
            _tableNumber = tableInfo.Definition.TableNumber;
        }

        private CustomObjectSentry(CustomObjectSentryQueryInfo customObjectSentryQueryInfo)
            : base(customObjectSentryQueryInfo)
        {
            _queryInfo = customObjectSentryQueryInfo;
            _tableNumber = _queryInfo.MainTable.Definition.TableNumber;
        }

        public override FieldInfo RegisteredField => null;

        public override FieldInfo RegisteredAssociateIdField => null;

        public override int RowId => GetIntField(_queryInfo.MainTable.PrimaryKeyField);

        public override bool IsNew => GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;

        public override bool IsGhostRow => GetIsGhostField(_queryInfo.MainTable.PrimaryKeyField);

        public override int AssociateId => 0;

        public override int RegisteredAssociateId => 0;

        public override EOwnershipIndex GetRecordOwnershipIndex()
        {
            return EOwnershipIndex.CustomObjects;
        }

        public override Sentry GetRowSentry()
        {
            // Returns null, so no row sentry is created, only when row sentries may be skipped and
            // the cached data rights grant at least read on this table number under the
            // CustomObjects index.
            if ((Sentry.IgnoreRowSentry()) && (ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Sentry.DataRightCache>()).HasAtLeastRead(_tableNumber, EOwnershipIndex.CustomObjects))
                return null;

            return new CustomObjectSentry(_queryInfo);
        }

        protected override void ComputeFieldRights()
        {
        }

        protected override void ComputeTableRights()
        {
            var appRight = GetTableRight(MainTable);
            var rights = appRight.Mask;
            var reason = appRight.Reason;

            // With no row id, the mask is intersected with Select, Update and Insert, which drops
            // Delete; for example, a full mask keeps only those three.
            if (RowId == 0)
                rights = TableRight.And(rights, ETableRight.Select | ETableRight.Update | ETableRight.Insert);

            // With no principal, the license check is skipped. Otherwise a missing license forces
            // None with the access-denied reason, overriding both steps above.
            if (SoContext.CurrentPrincipal != null && !BraviVanClaimsPrincipalExtensions.HasLicense(SoContext.CurrentPrincipal, "zenretix.custom-objects"))
            {
                rights = ETableRight.None;
                reason = "[SA_ERR_ACCESS_DENIED]";
            }

            _tableRights[MainTable] = RightsFactory.Get(rights, reason);
        }
    }
}

/*
 * Lists mailings. Initialize registers an "all" row type for the Raw kind and a "mailing" row type
 * for any other kind. AcceptRow then filters rows by deleted state, using the DesiredAll and
 * DesiredDeleted flags set by Initialize and SetDesiredEntities. Both constructors store the kind
 * before calling Initialize, which reads it.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.ArchiveExtenders;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("Mailings")]
    public class MailingsProviderBase : TypedQueryProviderBase<ArchiveRow, MailingsMailingsExtender>
    {
        public const string ProviderName = "Mailings";
        public const string RowTypeAll = "all";
        public const string RowTypeMailing = "mailing";
        public const string RowTypeDeletedMailing = "deletedMailing";

        ActivityArchiveKind _kind;

        private void Initialize()
        {
            if (_kind == ActivityArchiveKind.Raw)
            {
                RegisterEntity(new ArchiveRowTypeInfo(RowTypeAll, "[SR_VFC_ALL]", "", false, false));
            }
            else
            {
                RegisterEntity(new ArchiveRowTypeInfo(RowTypeMailing, "[SR_PL_MAILINGS]", "", true, true));
            }

            // Two-phase querying is switched off for this provider.
            InhibitTwoPhaseQuery = true;
            // Until SetDesiredEntities names row types, every registered one is desired.
            DesiredAll = true;
            // Until SetDesiredEntities runs, deleted mailings are desired only if "all" counts as
            // desired.
            DesiredDeleted = IsEntityDesired(RowTypeAll);
        }
        public MailingsProviderBase(ActivityArchiveKind kind)
        {
            _kind = kind;
            Initialize();
        }

        protected MailingsProviderBase() // not public; defaults to ActivityArchiveKind.Raw
        {
            _kind = ActivityArchiveKind.Raw;
            Initialize();
        }

        private Dictionary<int, int> _visibleAssociates = new Dictionary<int, int>();

        private void ApplyStandardFilter()
        {
            // The standard filter on registered associate and end date is added only for the
            // person, project and sale archives and for kind 0.
            if (_kind == ActivityArchiveKind.PersonArchive || _kind == 0 || _kind == ActivityArchiveKind.ProjectArchive || _kind == ActivityArchiveKind.SaleArchive)
            {
                var sShipmentTableInfo = (SShipmentTableInfo)this.BaseExtender.TableToExtend;
                FilterDialogDataHandler.AddFilterRestrictions(this.RootQuery.Query, sShipmentTableInfo.RegisteredAssociateId, sShipmentTableInfo.EndDate, _kind == ActivityArchiveKind.ContactArchive);
            }
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            // A row passes when its deleted state matches a requested type: live rows need "all"
            // or "mailing", deleted rows need "all" or "deletedMailing".
            return (DesiredAll && !this.BaseExtender.IsDeleted(reader)) || (DesiredDeleted && this.BaseExtender.IsDeleted(reader));
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            SShipmentTableInfo sshi = (SShipmentTableInfo)this.BaseExtender.TableToExtend;
            // The shipment status is the one field listed for phase one.
            return new FieldInfo[] { sshi.Status };
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);

            // For example, ["deletedMailing"] gives DesiredAll false and DesiredDeleted true, so
            // AcceptRow passes only deleted mailings; ["all"] sets both flags.
            DesiredAll = IsEntityDesired(RowTypeAll);
            // "mailing" asks for the live rows, as "all" does.
            DesiredAll |= IsEntityDesired(RowTypeMailing);
            DesiredDeleted = IsEntityDesired(RowTypeAll) || IsEntityDesired(RowTypeDeletedMailing);
        }

        protected bool DesiredAll = false;
        protected bool DesiredDeleted = false;
    }
}

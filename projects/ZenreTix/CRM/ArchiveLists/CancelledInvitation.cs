using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Entities;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Lists invitations whose appointment status is BookingDeleted. Such rows are the cancelled ones.
    /// </summary>
    public class CancelledInvitationExtender : AssociateInvitationExtenderBase
    {
        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();
            RootQuery.Query.RestrictionAnd(AppointmentInfo.Status.Equal(S.Parameter(AppointmentStatus.BookingDeleted)));
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Status is read as a 16-bit value and cast to AppointmentStatus. For rows here it is
            // always BookingDeleted, so every row is marked new.
            SetNewStyleHint((AppointmentStatus)reader.GetInt16(AppointmentInfo.Status), row);
        }
    }

    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class CancelledInvitationProvider : InvitationSubProviderBase<CancelledInvitationExtender>
    {
        public new const string ProviderName = "CancelledInvitation";
        public const string EntityName = "cancelled";

        public CancelledInvitationProvider()
            : base(new ArchiveRowTypeInfo(EntityName, "[SR_ENTITY_CANCELLED_INVITATION]", false))
        {
        }
    }
}

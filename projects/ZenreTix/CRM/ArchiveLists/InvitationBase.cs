/*
 * Invitation archive lists filtered by appointment status. An assignment-response extender keeps
 * only AssignmentDeclined rows and styles each one as a negative response. The shared associate
 * base refuses to run without an associate id restriction, and it provides the style hint that
 * marks declined or deleted invitations as new.
 */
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
    /// Keeps invitations whose status is AssignmentDeclined.
    /// </summary>
    public class AssignResponseInvitationExtender : AssociateInvitationExtenderBase
    {
        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();
            // The status is compared as an int parameter.
            RootQuery.Query.RestrictionAnd(AppointmentInfo.Status.Equal(S.Parameter((int)AppointmentStatus.AssignmentDeclined)));
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row); 

            // Every row here is AssignmentDeclined, so every row gets this hint.
            row.AddStyleHint(StyleHintPrefix + "negativeResponse");
        }
    }


    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class AssignResponseInvitationProvider : InvitationSubProviderBase<AssignResponseInvitationExtender>
    {
        public const string ProviderName = "AssignResponseInvitation";
        public const string EntityName = "response";

        public AssignResponseInvitationProvider()
            : base(new ArchiveRowTypeInfo(EntityName, "[SR_INVITE_SHOW_RESPONSES]", "[SR_INVITE_SHOW_RESPONSES_TOOLTIP]", true, false))
        {
        }
    }

    public abstract class AssociateInvitationExtenderBase : InvitationExtenderBase
    {
        /// <summary>
        /// The base restrictions are applied first, and then the associate id restriction is
        /// checked; without it, SoIllegalOperationException is thrown.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            bool returnValue = base.SetRestriction(restrictions);

            string errMsg = "The Invitation archive requires an " + _colAssociateId.Name + " restriction, to identify whose invitations we should fetch";
            if (ArchiveRestrictionInfo.ExtractRestriction(_colAssociateId.Name, restrictions) == null)
                throw new SoIllegalOperationException(errMsg);

            return returnValue;
        }

        public void SetNewStyleHint(AppointmentStatus actualStatus, ArchiveRow row)
        {
            // Only these three statuses get the "new" hint; all other statuses add nothing.
            if (actualStatus == AppointmentStatus.AssignmentDeclined ||
                actualStatus == AppointmentStatus.BookingDeclined ||
                actualStatus == AppointmentStatus.BookingDeleted)
            {
                row.AddStyleHint(StyleHintPrefix + "new");
            }
        }
    }


    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class BookingResponseInvitationProvider : InvitationSubProviderBase<BookingResponseInvitationExtender>
    {
        public new const string ProviderName = "BookingResponseInvitation";
        public const string EntityName = "response";

        public BookingResponseInvitationProvider()
            : base(new ArchiveRowTypeInfo(EntityName, "[SR_INVITE_SHOW_RESPONSES]", "[SR_INVITE_SHOW_RESPONSES_TOOLTIP]", true, false))
        {
        }
    }
}

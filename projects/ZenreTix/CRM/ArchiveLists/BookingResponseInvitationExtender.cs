using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Responses to the associate's bookings: appointments whose status is a booking response
    /// (a declined assignment or a declined booking). Rows with a response not yet seen get the "new"
    /// style hint.
    /// </summary>
    public class BookingResponseInvitationExtender : AssociateInvitationExtenderBase
    {
        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();
            RootQuery.Query.RestrictionAnd(AppointmentInfo.Status.In(
                S.Parameter((short)AppointmentStatus.AssignmentDeclined),
                S.Parameter((short)AppointmentStatus.BookingDeclined)));
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            SetNewStyleHint((AppointmentStatus)reader.GetInt16(AppointmentInfo.Status), row);
        }
    }
}

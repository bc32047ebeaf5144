/*
 * Narrows an associate invitation query to pending statuses, assigned or booked, moved or not,
 * seen or unseen; it also returns each appointment's status so row population can style new and
 * seen invitations differently.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Pending invitations: new, moved or assigned, seen or not.
    /// </summary>
    public class SimpleInvitationExtender : AssociateInvitationExtenderBase
    {
        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            // Declined, deleted and not-started statuses are left out of this IN list.
            RootQuery.Query.RestrictionAnd(AppointmentInfo.Status.In(Argument.ToArgumentArray(new short[] {
                (short)AppointmentStatus.Assignment,
                (short)AppointmentStatus.AssignmentSeen,
                (short)AppointmentStatus.Booking,
                (short)AppointmentStatus.BookingSeen,
                (short)AppointmentStatus.BookingMoved,
                (short)AppointmentStatus.BookingMovedSeen
            })));

            // Status is read back per row to choose the new/seen style hint.
            RootQuery.Query.ReturnFields.Add(AppointmentInfo.Status);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Reading the status as Int16 works only because InnerModifyQuery added Status to the
            // return fields.
            SetNewStyleHint((AppointmentStatus)reader.GetInt16(AppointmentInfo.Status), row);
        }
    }
}

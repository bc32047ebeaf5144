/*
 * Turns an appointment's invitation status into display text and an icon name and writes them into
 * an archive row. The status and reject reason are read from the reader through the given table
 * info, and each status picks its bracketed text and icon. Each result is stored only when its
 * column name is non-empty. Both columns share the same extra text and carry the enum value as
 * their raw value.
 */
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Text;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
   public static class InvitationStatusIconHelper
   {
      public static void SetStatusAndIcon(SoDataReader reader, ArchiveRow row, AppointmentTableInfo tableInfo, string statusColumnName, string iconColumnName)
      {
         string status = string.Empty;
         string icon = string.Empty;
         bool appendRejectReason = false;

         AppointmentStatus appointmentStatus = (AppointmentStatus)reader.GetInt16(tableInfo.Status);
         // Read for every row, even when the status does not use it.
         string rejectReason = reader.GetString(tableInfo.RejectReason);

         switch (appointmentStatus)
         {
         case AppointmentStatus.Booking:
            status = "[SR_INVITE_NEW]";
            icon = "Booking_Not_Seen";
            break;

         case AppointmentStatus.Assignment:
            status = "[SR_INVITE_ASSIGNED]";
            icon = "assignment";
            break;

         case AppointmentStatus.BookingSeen:
            status = "[SR_INVITE_BOOKINGSEEN]";
            icon = "Booking_Seen";
            break;

         case AppointmentStatus.AssignmentSeen:
            status = "[SR_INVITE_ASSIGNMENTSEEN]";
            icon = "Assignment_Seen";
            break;

         // Only the two declined statuses set appendRejectReason, so only they show the reason.
         case AppointmentStatus.BookingDeclined:
            status = "[SR_INVITE_DECLINED]";
            icon = "Booking_Rejected";
            appendRejectReason = true;
            break;

         case AppointmentStatus.AssignmentDeclined:
            status = "[SR_INVITE_ASSIGNMENTDECLINED]";
            icon = "Assignment_Declined";
            appendRejectReason = true;
            break;

         case AppointmentStatus.BookingMoved:
            status = "[SR_INVITE_MOVED]";
            icon = "Booking_Moved";
            break;

         case AppointmentStatus.BookingMovedSeen:
            status = "[SR_INVITE_MOVEDSEEN]";
            icon = "Booking_Moved_Seen";
            break;

         case AppointmentStatus.BookingDeleted:
            status = "[SR_INVITE_CANCELED]";
            icon = "Booking_Cancelled";
            break;

         // Accepted (an ordinary appointment status) and no-status states show no text, only the accepted icon.
         case AppointmentStatus.UnknownOrPostIt:
         case AppointmentStatus.NotStarted:
         case AppointmentStatus.Started:
         case AppointmentStatus.Completed:
            status = string.Empty;
            icon = "Booking_Accepted";
            break;

         case AppointmentStatus.Hidden:
            status = "[SR_INVITE_HIDDEN]";
            icon = "Booking_Rejected";
            break;

         // Unlisted values show the number and the enum name with no icon. For example, 99 gives
         // "??: 99 (99)" when 99 is not a defined member.
         default:
            status = "??: " + reader.GetInt16(tableInfo.Status).ToString() + " (" + appointmentStatus.ToString() + ")";
            icon = string.Empty;
            break;
         }

         // Example: a declined booking with reason "Busy" gives "[SR_INVITE_DECLINED]<br>Busy";
         // other statuses use the status text alone.
         string infowindowtext = status + (appendRejectReason ? "<br>" + rejectReason : string.Empty);

         if (!string.IsNullOrEmpty(statusColumnName))
            row.AddOverlappingColumn(statusColumnName, status, infowindowtext).SetRawValue(appointmentStatus);

         if (!string.IsNullOrEmpty(iconColumnName))
            row.AddOverlappingColumn(iconColumnName, icon, infowindowtext).SetRawValue(appointmentStatus);
      }
   }
}

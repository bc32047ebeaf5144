/*
 * Builds the HTML diagnostics text for an appointment tooltip from the "appointment_id" hint. The
 * base class calls GetDiagnosticTooltip only when the debuginfo hint is true. It then wraps the
 * returned lines with the request's other hints between diagnostic markers, and drops the whole
 * block when the text is empty. The method loads the appointment row and lists its ids, type,
 * status, owners and registration and update stamps, with associate names taken from the associate
 * cache.
 */
using System;
using System.Linq;
using System.Net;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;

namespace ZenreTix.Diagnostics.Plugins.Tooltips
{
    /// <summary>
    /// Tooltipprovider for the appointment table.
    /// </summary>
    [TooltipPlugin("ZenreTix:AppointmentDiagnosticsTooltip", DebugConstants.HighPriority,
        "appointment_id",
        DebugConstants.DebugInfo)]
    public class AppointmentTooltipPlugin : DiagnosticTooltipPluginbase
    {
        /// <summary>
        /// Returns tooltip data showing appointment table row values. 
        /// Called by the base class after it has been determined that diagnostic data should be returned.
        /// </summary>
        protected override string GetDiagnosticTooltip()
        {
            int appointmentId;

            // A missing or non-integer hint falls through to the empty result at the end, so no
            // diagnostics block is shown.
            if (TryGetIntHint("appointment_id", out appointmentId))
            {
                // An id of 0 returns empty, which makes the base class suppress the block.
                if (appointmentId == 0) return string.Empty;

                //Fetch the row
                AppointmentRow row = AppointmentRow.GetFromIdxAppointmentId(appointmentId);

                // A lookup that finds nothing gives a row flagged IsNew, so the id is reported
                // instead of zeroed fields.
                if (row.IsNew)
                    return "[Id: " + appointmentId + " not found in db]";

                ParameterBuilder pb = new ParameterBuilder("<br/>");

                // The series role comes from MotherId: 0 gives "separate", 12 on appointment 12
                // gives "master", and 12 on appointment 15 gives "child".
                pb.Add(
                    string.Format(
                        "Appointment: {0}   Mother: {1}   Recurrence: {2}    [{3}]",
                        row.AppointmentId,
                        row.MotherId,
                        row.RecurrenceRuleId,
                        row.MotherId == 0 ? "separate" : (row.MotherId == row.AppointmentId ? "master" : "child")));

                pb.Add(string.Format(
                    "Type: {0}    Status: {1}",
                    row.Type,
                    row.Status,
                    row.AssignedBy));
                pb.Add(string.Format(
                    "AssociateId: {0}  AssignedBy: {1}",
                    row.AssociateId,
                    row.AssignedBy));
                pb.Add(string.Format(
                    "Text: {0}   Udef small: {1}   Udef large: {2}",
                    row.TextId,
                    row.UserdefId,
                    row.Userdef2Id));
                //Fetch name of the one registering and updating this row if it is set
                string regAssociate = row.RegisteredAssociateId != 0 ? AssociateCache.GetCurrent().GetAssociateFullName(row.RegisteredAssociateId) : "-";
                // Names are looked up only for nonzero ids and fall back to "-"; they are
                // HTML-encoded below because the tooltip is rendered as HTML.
                string updAssociate = row.UpdatedAssociateId != 0 ? AssociateCache.GetCurrent().GetAssociateFullName(row.UpdatedAssociateId) : "-";

                pb.Add(string.Format(
                    "Registered: {0} by {1} ({2})",
                    row.Registered,
                    row.RegisteredAssociateId,
                    WebUtility.HtmlEncode(regAssociate)));
                pb.Add(string.Format(
                    "Updated: {0} by {1} ({2})",
                    row.Updated,
                    row.UpdatedAssociateId,
                    WebUtility.HtmlEncode(updAssociate)));

                if (row.MotherId != 0)
                {
                    //Check if other appointments are referring to this one as MotherAppointment.
                    AppointmentRows appointmentRows = AppointmentRows.GetFromIdxMotherId(row.MotherId);

                    // The count is taken by this row's own MotherId, so it covers the whole series
                    // this row belongs to.
                    pb.Add(string.Format(
                        "{0} appnts have this mother_id",
                        appointmentRows.Count));
                }

                return pb.ToString();
            }

            return string.Empty;
        }
    }


}

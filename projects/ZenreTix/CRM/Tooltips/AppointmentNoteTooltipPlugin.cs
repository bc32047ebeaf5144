/*
 * Supplies the appointment note tooltip: the shared note base builds the text query under the
 * "appointmentnote_id" hint, and SetupQuery narrows it to the text linked to one appointment.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:appointmentnote", new string[] {"appointmentnote_id"})]
    public class AppointmentNoteTooltipPlugin : NoteTooltipBase
    {
        public const string AppointmentNoteKey = "appointmentnote_id";

        public AppointmentNoteTooltipPlugin() : base(AppointmentNoteKey)
        {
        }

        protected override void SetupQuery(Select query, int id)
        {
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
            // This is an inner join, so an appointment with no linked text yields no row and so no
            // note.
            query.JoinRestriction.InnerJoin(appointmentTableInfo.TextId.Equal(TextTable.TextId));
            query.RestrictionAnd(appointmentTableInfo.AppointmentId.Equal(S.Parameter(id)));
        }
    }
}

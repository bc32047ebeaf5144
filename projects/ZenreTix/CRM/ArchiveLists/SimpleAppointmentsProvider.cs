using System.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive provider to respond to requests for appointment records which satisfy the criteria of the
    /// SimpleAppointment archive lists
    /// </summary>
    [ArchiveProvider("SimpleAppointment")]
    public class SimpleAppointmentsProvider : TypedQueryProviderBase<ArchiveRow, SimpleAppointmentExtender>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SimpleAppointmentsProvider()
            : base(new ArchiveRowTypeInfo("appointment", "[SR_SINGULAR_ACTIVITY]", false))
        {
        }

        /// <summary>
        /// Incorporate row data, e.g. 'nav=appointment&amp;appointment_id=22', as a link hint.
        /// </summary>
        /// <param name="reader">The current record</param>
        /// <param name="row">The archive row that needs to be transferred into the reader object</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {           
            // The primary table comes from the extender, so the cast holds for this extender.
            AppointmentTableInfo m_appointment = PrimaryTable as AppointmentTableInfo;
            // Example: appointment 22 yields nav=appointment&appointment_id=22.
            row.AddLinkHint(string.Concat("nav=appointment", "&appointment_id=", reader.GetInt32(m_appointment.AppointmentId)));
        }
    }
}

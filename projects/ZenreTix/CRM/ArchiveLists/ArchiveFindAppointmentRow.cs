namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// An extended ArchiveActivityRow that offers specific data about an appointment.
    /// </summary>
    public class ArchiveFindAppointmentRow : ArchiveActivityRow
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ArchiveFindAppointmentRow class
        /// </summary>
        public ArchiveFindAppointmentRow() : base()
        {
        }
        #endregion
    }
}

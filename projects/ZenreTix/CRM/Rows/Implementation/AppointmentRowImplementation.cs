namespace ZenreTix.CRM.Rows.Implementation
{
    /// <summary>
    /// Appointment row with no behaviour beyond the generated base class.
    /// </summary>
    public class AppointmentRowImplementation : AppointmentRow
    {
        protected internal AppointmentRowImplementation(AppointmentRowIdxBase idx) : base(idx)
        {
        }
    }
}

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Action id. The value uses an underscore, not camel case.
    /// </summary>
    public class AppointmentTooltipPluginConstants
    {
        /// <summary>
        /// Constant for the plugin's action id.
        /// </summary>
        public const string AppointmentHint = "appointment_id";
    }
}

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Names of the appointment archive columns that the favourite list providers ask for and restrict on.
    /// </summary>
    public static class AppointmentProperties
    {
        public const string AppointmentId = "appointmentId";
        public const string EntityIcon = "entityIcon";
        public const string Text = "text";
    }
}

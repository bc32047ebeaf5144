namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The entity name the archive providers and list items use for the appointment entity.
    /// </summary>
    public static class CalendarRulesEntityNames
    {
        public const string Appointment = "appointment";
    }
}

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The find provider for appointments, with rows of <see cref="ArchiveFindAppointmentRow"/>.
    /// </summary>
    public interface IArchiveFindAppointmentProvider : IArchiveFindProviderBase<ArchiveFindAppointmentRow>
    {
    }
}

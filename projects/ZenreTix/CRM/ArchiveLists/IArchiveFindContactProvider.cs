namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The find provider for contacts, with rows of <see cref="ArchiveFindContactRow"/>.
    /// </summary>
    public interface IArchiveFindContactProvider : IArchiveFindProviderBase<ArchiveFindContactRow>
    {
    }
}

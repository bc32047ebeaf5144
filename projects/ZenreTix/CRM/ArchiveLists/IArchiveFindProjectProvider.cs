namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The find provider for projects, with rows of <see cref="ArchiveProjectRow"/>.
    /// </summary>
    public interface IArchiveFindProjectProvider : IArchiveFindProviderBase<ArchiveProjectRow>
    {
    }
}

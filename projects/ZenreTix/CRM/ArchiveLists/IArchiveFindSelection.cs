namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The find provider for selections, with rows of <see cref="ArchiveSelectionRow"/>.
    /// </summary>
    public interface IArchiveFindSelection : IArchiveFindProviderBase<ArchiveSelectionRow>
    {
    }
}

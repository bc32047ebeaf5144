namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The find provider for documents, with rows of <see cref="ArchiveFindDocumentRow"/>.
    /// </summary>
    public interface IArchiveFindDocumentProvider : IArchiveFindProviderBase<ArchiveFindDocumentRow>
    {
    }
}

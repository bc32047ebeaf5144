namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The find provider for sales, with rows of <see cref="ArchiveFindSaleRow"/>.
    /// </summary>
    public interface IArchiveFindSaleProvider : IArchiveFindProviderBase<ArchiveFindSaleRow>
    {
    }
}

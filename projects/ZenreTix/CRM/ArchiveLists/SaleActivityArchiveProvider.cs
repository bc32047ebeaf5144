namespace ZenreTix.CRM.ArchiveLists
{
    // This provider must support all types of activities because it will be used to view
    // a subset of the full diary, which all must be visible.
    // There is no performance improvement in only getting the appointments.
    [ArchiveProvider(ProviderName)]
    public class SaleActivityArchiveProvider : ActivityArchiveProviderBase
    {
        public const string ProviderName = "SaleActivity";

        /// <summary>
        /// Requests filtered on saleId = 0 return nothing.
        /// </summary>
        public SaleActivityArchiveProvider()
            : base(ActivityArchiveKind.SaleArchive, "saleId")
        {
        }
    }
}

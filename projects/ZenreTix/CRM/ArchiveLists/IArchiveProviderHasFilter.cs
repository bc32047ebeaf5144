/*
 * Internal contract with one call to request the standard filter.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    internal interface IArchiveProviderHasFilter
    {
        void RequestStandardFilter();
    }
}

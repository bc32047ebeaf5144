/*
 * Returns a SimpleSelectionInfo for the given int primary id.
 */
using ZenreTix;

namespace ZenreTix.CRM.Entities.Providers
{
    public interface ISimpleSelectionInfoPopulator
    {
        SimpleSelectionInfo GetSimpleInfo(int primaryId);

    }
}

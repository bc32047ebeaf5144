/*
 * Returns a SimpleProjectInfo for the given int primary id.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    public interface ISimpleProjectInfoPopulator
    {
        SimpleProjectInfo GetSimpleInfo(int primaryId);
    }
}

/*
 * Returns a SimplePersonInfo for the given int primary id.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    public interface ISimplePersonInfoPopulator
    {
        SimplePersonInfo GetSimpleInfo(int primaryId);
    }
}

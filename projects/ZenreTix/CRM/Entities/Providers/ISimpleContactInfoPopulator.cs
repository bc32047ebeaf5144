/*
 * Returns a SimpleContactInfo for the given int primary id.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    public interface ISimpleContactInfoPopulator
    {
        SimpleContactInfo GetSimpleInfo(int primaryId);
    }
}

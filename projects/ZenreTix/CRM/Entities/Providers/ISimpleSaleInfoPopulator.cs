/*
 * Returns a SimpleSaleInfo for the given int primary id.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    public interface ISimpleSaleInfoPopulator
    {
        SimpleSaleInfo GetSimpleInfo(int primaryId);
    }
}

/*
 * Returns a SimpleDocumentInfo for the given int primary id.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    public interface ISimpleDocumentInfoPopulator
    {
        SimpleDocumentInfo GetSimpleInfo(int primaryId);
    }
}

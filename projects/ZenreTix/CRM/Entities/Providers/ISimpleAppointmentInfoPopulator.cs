/*
 * Gets a SimpleAppointmentInfo for one primary id.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    public interface ISimpleAppointmentInfoPopulator
    {
        SimpleAppointmentInfo GetSimpleInfo(int primaryId);
    }
}

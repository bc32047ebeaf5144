/*
 * Defines a body-less WCF reply wrapped as GenerateFollowUpsResponse. Its content comes only from
 * the SoWcfResponse base, which receives the time zone header.
 */
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "GenerateFollowUpsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GenerateFollowUpsResponse : SoWcfResponse
    {
        public GenerateFollowUpsResponse ()
        {
        }

        public GenerateFollowUpsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    };

}

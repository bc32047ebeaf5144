/*
 * Answers SetRankOnFields with a wrapped SOAP response that has no body members; the only value
 * passed in is the time zone header, which goes to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [MessageContract(WrapperName = "SetRankOnFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRankOnFieldsResponse : SoWcfResponse
    {

        public SetRankOnFieldsResponse()
        {
        }

        public SetRankOnFieldsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}

/*
 * Reply carrying one Preference, wrapped in a GetPreferenceResponse element. The second
 * constructor sets it and hands the time zone header to the base response type; the first leaves
 * it null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetPreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetPreferenceResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Preference Response;
        
        public GetPreferenceResponse()
        {
        }
        
        public GetPreferenceResponse(SoTimeZoneHeader timeZone, Preference response) : 
                base(timeZone)
        {
            // The Preference reference is kept as passed, with no null check.
            this.Response = response;
        }
    }
}

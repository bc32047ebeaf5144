/*
 * Returns a fetched Preference inside a wrapped WCF message. The constructor hands the time zone
 * header to the base response and stores the preference in the one body member.
 */
using System.ServiceModel;


namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetPreferenceResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreferenceResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Preference Response;

        public GetPreferenceResponse() { }

        public GetPreferenceResponse(SoTimeZoneHeader timeZone, Preference response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}

/*
 * Defines the WCF message contract that answers the create-default-preference call, carrying one
 * Preference as the only body element inside a wrapper, plus whatever SoWcfResponse adds.
 */
namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    using System.Xml.Serialization;
    using System.ServiceModel;

    [MessageContractAttribute(WrapperName="CreateDefaultPreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultPreferenceResponse : SoWcfResponse
    {
        
        /// <summary>
        /// IsNullable makes XmlSerializer write a null Preference as an xsi:nil element instead of
        /// leaving the element out.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public Preference Response;
        
        public CreateDefaultPreferenceResponse()
        {
        }
        
        public CreateDefaultPreferenceResponse(SoTimeZoneHeader timeZone, Preference response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

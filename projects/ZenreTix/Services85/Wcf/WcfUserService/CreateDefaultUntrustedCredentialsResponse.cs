/*
 * Wraps an UntrustedCredentials result in a wrapped WCF message contract named
 * CreateDefaultUntrustedCredentialsResponse, and forwards the time zone header to the
 * SoWcfResponse base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultUntrustedCredentialsResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultUntrustedCredentialsResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer, IsNullable turns a null UntrustedCredentials into a nil element
        /// rather than dropping it from the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public UntrustedCredentials Response;

        public CreateDefaultUntrustedCredentialsResponse() : base() { }

        public CreateDefaultUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials response) : base(timeZone) {
            Response = response;
        }
    }
}

/*
 * Wraps a ServiceAuth result in a wrapped WCF message contract named
 * CreateDefaultServiceAuthResponse, and hands the time zone header to the SoWcfResponse base
 * constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultServiceAuthResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultServiceAuthResponse : SoWcfResponse
    {
        /// <summary>
        /// With IsNullable set, a null ServiceAuth is written as a nil element by XmlSerializer, so
        /// the client still sees the element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ServiceAuth Response;

        public CreateDefaultServiceAuthResponse() : base() { }

        public CreateDefaultServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : base(timeZone) {
            Response = response;
        }
    }
}

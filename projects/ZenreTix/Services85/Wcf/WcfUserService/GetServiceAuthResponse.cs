using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps a ServiceAuth result in a wrapped WCF message contract named GetServiceAuthResponse,
    /// and passes the time zone header to the SoWcfResponse base constructor.
    /// </summary>
    [MessageContract(WrapperName = "GetServiceAuthResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetServiceAuthResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike CreateDefaultServiceAuthResponse, this field has no IsNullable, so XmlSerializer
        /// omits a null ServiceAuth here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public ServiceAuth Response;

        public GetServiceAuthResponse() : base() { }

        public GetServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : base(timeZone) {
            Response = response;
        }
    }
}

using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps a Role result in a wrapped WCF message contract named GetRoleResponse, and passes the
    /// time zone header to the SoWcfResponse base constructor.
    /// </summary>
    [MessageContract(WrapperName = "GetRoleResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetRoleResponse : SoWcfResponse
    {
        /// <summary>
        /// Without IsNullable, a null Role is left out of the wrapper under XmlSerializer instead
        /// of being sent as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Role Response;

        public GetRoleResponse() : base() { }

        public GetRoleResponse(SoTimeZoneHeader timeZone, Role response) : base(timeZone) {
            Response = response;
        }
    }
}

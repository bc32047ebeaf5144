/*
 * Wraps a RoleEntity result in a wrapped WCF message contract named
 * CreateDefaultRoleEntityResponse, and passes the time zone header to the SoWcfResponse base
 * constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultRoleEntityResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultRoleEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable makes a null RoleEntity come out as an explicit nil element under
        /// XmlSerializer instead of being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public RoleEntity Response;

        public CreateDefaultRoleEntityResponse() : base() { }

        public CreateDefaultRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : base(timeZone) {
            Response = response;
        }
    }
}

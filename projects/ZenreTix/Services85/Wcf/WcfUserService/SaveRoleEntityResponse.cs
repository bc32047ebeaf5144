using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps a RoleEntity result in a wrapped WCF message contract named SaveRoleEntityResponse,
    /// and passes the time zone header to the SoWcfResponse base constructor.
    /// </summary>
    [MessageContract(WrapperName = "SaveRoleEntityResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveRoleEntityResponse : SoWcfResponse
    {
		/// <summary>
		/// It has no IsNullable, unlike CreateDefaultRoleEntityResponse, so a null RoleEntity is
		/// omitted rather than written as nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public RoleEntity Response;

        public SaveRoleEntityResponse() : base() { }

        public SaveRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : base(timeZone) {
            Response = response;
        }
    }
}

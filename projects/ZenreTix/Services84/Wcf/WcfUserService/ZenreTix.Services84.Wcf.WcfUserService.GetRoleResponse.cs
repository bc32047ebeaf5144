/*
 * Returns a single Role in a wrapped WCF response message with one body member. The time zone
 * header goes to the SoWcfResponse base constructor, and the role reference is stored after that.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetRoleResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRoleResponse : SoWcfResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Role Response;
        
        /// <summary>
        /// The parameterless constructor lets the serializer build the object before it fills
        /// Response.
        /// </summary>
        public GetRoleResponse()
        {
        }
        
        public GetRoleResponse(SoTimeZoneHeader timeZone, Role response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

/*
 * Returns the RoleEntity after a save as the single ordered body member of a wrapped WCF response.
 * The constructor hands the time zone header to the SoWcfResponse base and stores the entity.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveRoleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveRoleEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// This member has no IsNullable setting, so a null entity is handled by the serializer's
        /// default rules.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public RoleEntity Response;
        
        public SaveRoleEntityResponse()
        {
        }
        
        public SaveRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

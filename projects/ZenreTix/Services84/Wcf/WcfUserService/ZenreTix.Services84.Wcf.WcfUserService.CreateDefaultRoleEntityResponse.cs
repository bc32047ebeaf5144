/*
 * Carries the RoleEntity produced by a create-default call back to the caller as one WCF message.
 * IsWrapped puts the body inside a single CreateDefaultRoleEntityResponse element, and the
 * two-argument constructor passes the time zone header to the SoWcfResponse base before it stores
 * the entity.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultRoleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultRoleEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// With IsNullable set, XmlSerializer writes a null entity as an element marked xsi:nil
        /// instead of leaving it out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElement(IsNullable = true)]
        public RoleEntity Response;
        
        public CreateDefaultRoleEntityResponse()
        {
        }
        
        public CreateDefaultRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

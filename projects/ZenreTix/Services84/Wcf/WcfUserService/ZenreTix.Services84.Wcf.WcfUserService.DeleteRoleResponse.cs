/*
 * Defines a wrapped WCF response for deleting a role that has no body members of its own. Only
 * what the SoWcfResponse base carries, such as the time zone header passed through the
 * constructor, reaches the caller.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "DeleteRoleResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteRoleResponse : SoWcfResponse
    {
        
        public DeleteRoleResponse()
        {
        }
        
        public DeleteRoleResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}

/*
 * Answers a user delete with an empty wrapped WCF response body. The single-argument constructor
 * just forwards the time zone header to the SoWcfResponse base, and the parameterless one leaves
 * it unset.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "DeleteUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteUserResponse : SoWcfResponse
    {
        
        public DeleteUserResponse()
        {
        }
        
        public DeleteUserResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}

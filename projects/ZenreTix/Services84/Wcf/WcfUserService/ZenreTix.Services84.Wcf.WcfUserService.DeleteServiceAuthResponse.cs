/*
 * Acknowledges a service-auth delete with a wrapped WCF message that declares no body members. The
 * only data this class contributes is the time zone header, which it forwards to the SoWcfResponse
 * base.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "DeleteServiceAuthResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteServiceAuthResponse : SoWcfResponse
    {
        
        public DeleteServiceAuthResponse()
        {
        }
        
        public DeleteServiceAuthResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}

/*
 * Acknowledges a functional-rights update with a wrapped WCF message that declares no body
 * members. The only value it takes is the time zone header, which the single-argument constructor
 * passes to the SoWcfResponse base.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SetFunctionalRightsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetFunctionalRightsResponse : SoWcfResponse
    {
        
        public SetFunctionalRightsResponse()
        {
        }
        
        public SetFunctionalRightsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}

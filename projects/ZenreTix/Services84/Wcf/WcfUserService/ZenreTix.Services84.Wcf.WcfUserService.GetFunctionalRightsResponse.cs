/*
 * Returns a selected set of functional rights as SelectableMDOListItem entries, the one body
 * member of a wrapped WCF response. The constructor forwards the time zone header to the
 * SoWcfResponse base.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetFunctionalRightsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFunctionalRightsResponse : SoWcfResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;
        
        public GetFunctionalRightsResponse()
        {
        }
        
        public GetFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            // Keeps the caller's array reference itself rather than a copy.
            this.Response = response;
        }
    }
}

/*
 * Carries every functional right as an array of SelectableMDOListItem entries in a wrapped WCF
 * response. The time zone header is forwarded to the SoWcfResponse base, and the array is then
 * stored as the single body member.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetAllFunctionalRightsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllFunctionalRightsResponse : SoWcfResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;
        
        public GetAllFunctionalRightsResponse()
        {
        }
        
        public GetAllFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            // Assigns the reference without copying it. A null array stays null and an empty one
            // stays empty.
            this.Response = response;
        }
    }
}

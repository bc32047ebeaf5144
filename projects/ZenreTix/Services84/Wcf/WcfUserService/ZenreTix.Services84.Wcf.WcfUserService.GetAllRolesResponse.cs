/*
 * Returns the full role list as SelectableMDOListItem entries, the single ordered body member of a
 * wrapped WCF response. The constructor gives the time zone header to the SoWcfResponse base.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetAllRolesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllRolesResponse : SoWcfResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;
        
        public GetAllRolesResponse()
        {
        }
        
        public GetAllRolesResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            // Stores the caller's array reference as it is, without copying or checking it.
            this.Response = response;
        }
    }
}

/*
 * Returns the matching credential groups as an array in a wrapped WCF response message. The
 * constructor passes the time zone header to the SoWcfResponse base and keeps the array.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "FindCredentialsGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindCredentialsGroupsResponse : SoWcfResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CredentialsGroup[] Response;
        
        public FindCredentialsGroupsResponse()
        {
        }
        
        public FindCredentialsGroupsResponse(SoTimeZoneHeader timeZone, CredentialsGroup[] response) : 
                base(timeZone)
        {
            // Only the array reference is stored, so any changes the caller makes to its elements
            // before serialization appear in the message.
            this.Response = response;
        }
    }
}

/*
 * Returns a CredentialsGroupUsers result from a credential-user search as the one body member of a
 * wrapped WCF response. The time zone header goes to the SoWcfResponse base constructor before the
 * result is stored.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "FindCredentialUsersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindCredentialUsersResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Order 0 makes this the first and only child element inside the CredentialsGroupUsers
        /// wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CredentialsGroupUsers Response;
        
        public FindCredentialUsersResponse()
        {
        }
        
        public FindCredentialUsersResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

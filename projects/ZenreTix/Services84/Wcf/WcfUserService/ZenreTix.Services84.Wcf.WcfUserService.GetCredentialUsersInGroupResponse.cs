/*
 * Returns the users of one credentials group as a CredentialsGroupUsers value inside a wrapped WCF
 * response. The time zone header goes to the SoWcfResponse base constructor and the result is
 * assigned afterwards.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetCredentialUsersInGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCredentialUsersInGroupResponse : SoWcfResponse
    {
        
        /// <summary>
        /// This member has no IsNullable setting, so its null handling follows the serializer's
        /// default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CredentialsGroupUsers Response;
        
        public GetCredentialUsersInGroupResponse()
        {
        }
        
        public GetCredentialUsersInGroupResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

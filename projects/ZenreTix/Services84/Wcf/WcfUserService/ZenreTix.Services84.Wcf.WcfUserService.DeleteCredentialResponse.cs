/*
 * Reports the boolean outcome of a credential delete as the single body member of a wrapped WCF
 * response. The time zone header goes to the SoWcfResponse base constructor.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "DeleteCredentialResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteCredentialResponse : SoWcfResponse
    {
        
        /// <summary>
        /// As a value type this field cannot be null. An instance built with the parameterless
        /// constructor and never set carries false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
        
        public DeleteCredentialResponse()
        {
        }
        
        public DeleteCredentialResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

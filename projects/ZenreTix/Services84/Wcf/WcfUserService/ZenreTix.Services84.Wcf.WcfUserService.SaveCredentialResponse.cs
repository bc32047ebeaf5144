/*
 * Reports the boolean outcome of saving a credential as the lone body member of a wrapped WCF
 * response. The time zone header goes to the SoWcfResponse base constructor.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveCredentialResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveCredentialResponse : SoWcfResponse
    {
        
        /// <summary>
        /// A bool cannot be null. A response built with the parameterless constructor and left
        /// unset reports false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
        
        public SaveCredentialResponse()
        {
        }
        
        public SaveCredentialResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

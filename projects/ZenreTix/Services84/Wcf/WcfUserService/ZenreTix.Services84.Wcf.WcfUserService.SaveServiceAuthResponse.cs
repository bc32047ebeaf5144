/*
 * Returns the ServiceAuth after a save in a wrapped WCF response message that has one body member.
 * The time zone header goes to the SoWcfResponse base constructor before the value is stored.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveServiceAuthResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveServiceAuthResponse : SoWcfResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ServiceAuth Response;
        
        /// <summary>
        /// Used by the serializer to create an empty instance that it then fills from the incoming
        /// message.
        /// </summary>
        public SaveServiceAuthResponse()
        {
        }
        
        public SaveServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

/*
 * Returns the User after a save as the only body member of a wrapped WCF response. The constructor
 * forwards the time zone header to the SoWcfResponse base and keeps the user reference.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveUserResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Order 0 puts the user first and alone inside the SaveUserResponse wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public User Response;
        
        public SaveUserResponse()
        {
        }
        
        public SaveUserResponse(SoTimeZoneHeader timeZone, User response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

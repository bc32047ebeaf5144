/*
 * Wraps a User created with default values in a WCF response message with one ordered body member.
 * The constructor hands the time zone header to the SoWcfResponse base first and then keeps the
 * user reference.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultUserResponse : SoWcfResponse
    {
        
        /// <summary>
        /// IsNullable makes XmlSerializer write a null user as an explicit xsi:nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElement(IsNullable = true)]
        public User Response;
        
        public CreateDefaultUserResponse()
        {
        }
        
        public CreateDefaultUserResponse(SoTimeZoneHeader timeZone, User response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

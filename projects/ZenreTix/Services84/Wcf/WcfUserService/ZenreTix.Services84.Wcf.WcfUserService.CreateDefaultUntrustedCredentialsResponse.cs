/*
 * Returns an UntrustedCredentials object inside a wrapped WCF response message whose only body
 * member is Response. The time zone header goes to the SoWcfResponse base constructor, and the
 * credentials are stored after it.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultUntrustedCredentialsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultUntrustedCredentialsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Because IsNullable is true, XmlSerializer emits a null Response as an xsi:nil element
        /// rather than omitting it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElement(IsNullable = true)]
        public UntrustedCredentials Response;
        
        /// <summary>
        /// The parameterless constructor lets the serializer create an empty instance and then fill
        /// Response from the message.
        /// </summary>
        public CreateDefaultUntrustedCredentialsResponse()
        {
        }
        
        public CreateDefaultUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}

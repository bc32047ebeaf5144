/*
 * Carries the result of the CreateDefaultBlobEntity call back to the client as one wrapped WCF
 * message holding a single BlobEntity. The time zone header is passed to the SoWcfResponse base
 * constructor. The empty constructor leaves Response null.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: CreateDefaultBlobEntityResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultBlobEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultBlobEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body member, so Order 0 puts it first inside the wrapper element.
        /// IsNullable marks a null entity as an explicit nil element rather than leaving it out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElement(IsNullable=true)]
        public BlobEntity Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public CreateDefaultBlobEntityResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public CreateDefaultBlobEntityResponse(SoTimeZoneHeader timeZone, BlobEntity response)
          : base(timeZone)
        {
            // The entity is stored as passed in, with no null check.
            this.Response = response;
        }
    }
}

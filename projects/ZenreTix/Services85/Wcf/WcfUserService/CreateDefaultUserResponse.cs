/*
 * Wraps a User result in a wrapped WCF message contract named CreateDefaultUserResponse, and
 * passes the time zone header to the SoWcfResponse base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultUserResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultUserResponse : SoWcfResponse
    {
        /// <summary>
        /// A null User is sent as a nil element under XmlSerializer because IsNullable is true.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public User Response;

        public CreateDefaultUserResponse() : base() { }

        public CreateDefaultUserResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone) {
            Response = response;
        }
    }
}

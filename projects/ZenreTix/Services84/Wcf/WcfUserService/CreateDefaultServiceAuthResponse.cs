/*
 * Defines the wrapped reply for creating a default ServiceAuth, whose single body member is marked
 * nullable so that, under XmlSerializer formatting, a null result is written as an xsi:nil element
 * rather than left out.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultServiceAuthResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultServiceAuthResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ServiceAuth Response;

        public CreateDefaultServiceAuthResponse()
        {
        }

        public CreateDefaultServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}

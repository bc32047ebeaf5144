/*
 * Defines the wrapped SOAP response messages for two appointment operations. Each carries a single
 * AppointmentEntity body element in the Services87 namespace and passes a time zone header to
 * SoWcfResponse.
 */
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "CreateDefaultAppointmentEntityResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class CreateDefaultAppointmentEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        [XmlElement(IsNullable = true)]
        public AppointmentEntity Response;

        public CreateDefaultAppointmentEntityResponse()
        {
        }

        public CreateDefaultAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
        :
            base(timeZone)
        {
            // Response is the only body member, so the wrapper element holds just this entity.
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveAppointmentEntityResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class SaveAppointmentEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public AppointmentEntity Response;

        public SaveAppointmentEntityResponse()
        {
        }

        public SaveAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }
}

/*
 * Reply for the alarms call: a wrapped WCF message carrying one MultiAlarmData body member, with
 * the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetAlarmsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAlarmsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public MultiAlarmData Response;


        /// <summary>
        /// Calls the base's parameterless constructor explicitly, which is the same as the implicit
        /// call the other reply classes make.
        /// </summary>
        public GetAlarmsResponse() : base()
        {
        }

        /// <summary>
        /// Passes the time zone to the base and stores the alarm data reference as it is.
        /// </summary>
        public GetAlarmsResponse(SoTimeZoneHeader timeZone, MultiAlarmData response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}

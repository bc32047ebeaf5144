/*
 * Wrapped RunAppointmentAlarmBrokerResponse reply with no body member of its own; only what the
 * SoWcfResponse base holds, set from the time zone header, goes into it.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "RunAppointmentAlarmBrokerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RunAppointmentAlarmBrokerResponse : SoWcfResponse
    {
        public RunAppointmentAlarmBrokerResponse()
        {
        }

        public RunAppointmentAlarmBrokerResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}

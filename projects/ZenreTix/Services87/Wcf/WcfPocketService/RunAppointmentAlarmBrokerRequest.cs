/*
 * Authenticated RunAppointmentAlarmBroker request with no body members, so the call consists only
 * of its wrapper name plus the credentials and time zone handed to the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RunAppointmentAlarmBroker", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RunAppointmentAlarmBrokerRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        public RunAppointmentAlarmBrokerRequest()
        {
        }

        public RunAppointmentAlarmBrokerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}

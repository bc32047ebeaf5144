/*
 * Carries two include flags and a default alarm lead time for a GetAlarms call, as a wrapped WCF
 * message contract. Credentials and time zone go to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAlarms", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAlarmsRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool IncludeInvitations;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public bool IncludeAllAppointments;
        
        /// <summary>
        /// A plain int count of minutes that is sent as given. No range is enforced here, so zero
        /// or negative values pass through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int DefaultAlarmLeadTimeInMinutes;

        public GetAlarmsRequest()
        {
        }

        /// <summary>
        /// With only the headers given, both flags stay false and the lead time stays 0.
        /// </summary>
        public GetAlarmsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetAlarmsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes) : 
                base(soCredentials, timeZone)
        {
            this.IncludeInvitations = includeInvitations;
            this.IncludeAllAppointments = includeAllAppointments;
            this.DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes;
        }
    }
}

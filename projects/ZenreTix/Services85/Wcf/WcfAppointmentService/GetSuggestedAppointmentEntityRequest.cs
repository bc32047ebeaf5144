/*
 * Carries a single SuggestedAppointmentEntityId for a GetSuggestedAppointmentEntity call, as a
 * wrapped WCF message contract. Credentials and time zone are passed to the
 * SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetSuggestedAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This is the only body member, so Order 0 is its only position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SuggestedAppointmentEntityId;

        public GetSuggestedAppointmentEntityRequest()
        {
        }

        /// <summary>
        /// Without the id argument, SuggestedAppointmentEntityId stays 0. Nothing here rejects a
        /// zero or negative id.
        /// </summary>
        public GetSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedAppointmentEntityId) : 
                base(soCredentials, timeZone)
        {
            this.SuggestedAppointmentEntityId = suggestedAppointmentEntityId;
        }
    }
}

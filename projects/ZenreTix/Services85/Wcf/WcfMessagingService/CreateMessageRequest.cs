/*
 * Carries one IncomingMessage for a CreateMessage call, as a wrapped WCF message contract.
 * Credentials and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfMessagingService
{
    using System.ServiceModel;


    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateMessage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateMessageRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public IncomingMessage IncomingMessage;

        public CreateMessageRequest()
        {
        }

        /// <summary>
        /// This header-only form leaves IncomingMessage at its default until it is assigned.
        /// </summary>
        public CreateMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the given IncomingMessage as is, with no null check.
        /// </summary>
        public CreateMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, IncomingMessage incomingMessage) : 
                base(soCredentials, timeZone)
        {
            this.IncomingMessage = incomingMessage;
        }
    }
}

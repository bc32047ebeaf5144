/*
 * Carries an array of messaging ids for a GetDeliveryStatus call, as a wrapped WCF message
 * contract. Credentials and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfMessagingService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDeliveryStatusRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] MessagingIds;

        public GetDeliveryStatusRequest()
        {
        }

        public GetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference itself, so later changes to that array show up in the
        /// request. Null or empty arrays are not rejected.
        /// </summary>
        public GetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] messagingIds) : 
                base(soCredentials, timeZone)
        {
            this.MessagingIds = messagingIds;
        }
    }
}

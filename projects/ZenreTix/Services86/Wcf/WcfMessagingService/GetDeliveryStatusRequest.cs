/*
 * Defines the GetDeliveryStatus request message. Its wrapper carries an integer array,
 * MessagingIds, and the credentials and time zone are handed to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfMessagingService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetDeliveryStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] MessagingIds;
        
        public GetDeliveryStatusRequest() {
        }
        
        public GetDeliveryStatusRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arrays are reference types, so the field shares the caller's array. Changes the caller
        /// makes to it before sending show up in the message.
        /// </summary>
        public GetDeliveryStatusRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int[] messagingIds) : 
                base(soCredentials, timeZone) {
            this.MessagingIds = messagingIds;
        }
    }
}

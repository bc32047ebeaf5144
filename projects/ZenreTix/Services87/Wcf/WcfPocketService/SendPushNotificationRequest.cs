/*
 * Authenticated SendPushNotification request naming a set of associate ids and one
 * PocketNotificationMessage, sent as body elements 0 and 1 inside a wrapped Services87 element.
 * The four-argument constructor keeps both references as passed, without copying the array or
 * checking it for null, empty or duplicate ids.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SendPushNotification", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SendPushNotificationRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// An empty array and a null array are different values here; this class does not turn one
        /// into the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] AssociateIds;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public PocketNotificationMessage Message;

        public SendPushNotificationRequest()
        {
        }

        public SendPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SendPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds, PocketNotificationMessage message)
            : base(soCredentials, timeZone)
        {
            this.AssociateIds = associateIds;
            this.Message = message;
        }
    }
}

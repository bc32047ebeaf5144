/*
 * Authenticated SetPushNotificationTagsForUser request that pairs an associate id with a tag
 * string, sent as body elements 0 and 1 in a wrapped Services87 element. It has the same shape as
 * the per-device tag request but is keyed on an int id, and the short constructor leaves
 * AssociateId at 0 and Tags null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetPushNotificationTagsForUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPushNotificationTagsForUserRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Tags;

        public SetPushNotificationTagsForUserRequest()
        {
        }

        public SetPushNotificationTagsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both values without checks: the id has no range check and the tags are not
        /// parsed.
        /// </summary>
        public SetPushNotificationTagsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string tags)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Tags = tags;
        }
    }
}

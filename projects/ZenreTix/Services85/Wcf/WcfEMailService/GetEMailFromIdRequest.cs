/*
 * Builds a GetEMailFromId message with five ordered body elements. These are the connection, one
 * server message id, a LookupAddresses switch, an EMailFlags value and an IncludeAttachments
 * switch. Credentials and time zone go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetEMailFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEMailFromIdRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int MessageServerId;

        /// <summary>
        /// A request built without the seven-argument constructor leaves both bool members false
        /// and MessageServerId at 0. All three are value types and are always serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public bool LookupAddresses;

        /// <summary>
        /// Order 3 puts Flags between the two bool members. Changing any Order value changes the
        /// element sequence that receivers expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public EMailFlags Flags;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public bool IncludeAttachments;

        public GetEMailFromIdRequest()
        {
        }

        public GetEMailFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns each argument to its field in the same order as the body members, with no checks
        /// on any of them.
        /// </summary>
        public GetEMailFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, EMailFlags flags, bool includeAttachments) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
            this.MessageServerId = messageServerId;
            this.LookupAddresses = lookupAddresses;
            this.Flags = flags;
            this.IncludeAttachments = includeAttachments;
        }
    }
}

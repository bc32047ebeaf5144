/*
 * Builds a SendEMails message with three ordered body elements. These are the outgoing connection,
 * an array of EMailEntity, and a second connection named for sent items. Credentials and time zone
 * go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "SendEMails", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SendEMailsRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo OutgoingConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public EMailEntity[] Emails;

        /// <summary>
        /// Order 2 places this connection after Emails. It is a separate field from
        /// OutgoingConnectionInfo, so the two connections can differ.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public EMailConnectionInfo SentItemsConnectionInfo;

        public SendEMailsRequest()
        {
        }

        public SendEMailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the three body fields in element order. The Emails array is stored by reference,
        /// not copied.
        /// </summary>
        public SendEMailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo) : base(soCredentials, timeZone)
        {
            this.OutgoingConnectionInfo = outgoingConnectionInfo;
            this.Emails = emails;
            this.SentItemsConnectionInfo = sentItemsConnectionInfo;
        }
    }
}

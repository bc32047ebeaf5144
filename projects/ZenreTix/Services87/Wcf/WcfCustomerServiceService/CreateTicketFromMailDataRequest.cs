/*
 * Authenticated CreateTicketFromMailData request holding a mailbox id and a string payload,
 * wrapped under one element in the Services87 namespace. The two-argument constructor only
 * initializes the base with credentials and time zone, which leaves MailboxId at 0 and Data null
 * until they are set.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateTicketFromMailData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateTicketFromMailDataRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Orders 0 and 1 place MailboxId before Data in the wrapped body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int MailboxId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Data;

        public CreateTicketFromMailDataRequest()
        {
        }

        public CreateTicketFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies both arguments without any check.
        /// </summary>
        public CreateTicketFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int mailboxId, string data)
            : base(soCredentials, timeZone)
        {
            this.MailboxId = mailboxId;
            this.Data = data;
        }
    }
}

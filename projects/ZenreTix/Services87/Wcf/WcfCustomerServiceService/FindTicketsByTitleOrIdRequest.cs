/*
 * Authenticated FindTicketsByTitleOrId request carrying a search string and a row limit in a
 * wrapped Services87 body. The string is sent as one value whether it holds a title or an id, and
 * this class does no parsing of it. MaxRows stays 0 when the short constructor is used.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindTicketsByTitleOrId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class FindTicketsByTitleOrIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// TitleOrId is element 0 and MaxRows is element 1 in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TitleOrId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int MaxRows;

        public FindTicketsByTitleOrIdRequest()
        {
        }

        public FindTicketsByTitleOrIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public FindTicketsByTitleOrIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string titleOrId, int maxRows)
            : base(soCredentials, timeZone)
        {
            this.TitleOrId = titleOrId;
            this.MaxRows = maxRows;
        }
    }
}

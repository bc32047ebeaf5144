/*
 * Authenticated GetMailboxes request with an empty wrapped body; the credentials and time zone are
 * handed straight to the base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMailboxes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMailboxesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        public GetMailboxesRequest()
        {
        }

        public GetMailboxesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}

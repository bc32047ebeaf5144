/*
 * Defines the wrapped WCF request message for Send, whose body is an array of EMailEntity. This
 * lets one message carry several mails. Credentials and time zone go to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Send", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SendRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the single-entity requests, Emails is an array. Null, empty or repeated entries
        /// are not checked here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity[] Emails;

        public SendRequest()
        {
        }

	    public SendRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public SendRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity[] emails) : base(soCredentials, timeZone)
	    {
	        // Keeps the caller's array reference, not a copy.
	        Emails = emails;
	    }
	}
}

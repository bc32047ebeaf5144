/*
 * Defines the wrapped WCF request message for GetMailFromMessageId, carrying one string body
 * member. Credentials and time zone go to the base class. The wrapper name is what keeps it apart
 * from the otherwise identical GetMailFromInReplyTo message.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMailFromMessageId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMailFromMessageIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The string is passed through unchanged; this class does no trimming or format check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string MessageId;

        public GetMailFromMessageIdRequest()
        {
        }

	    /// <summary>
	    /// MessageId stays null until assigned.
	    /// </summary>
	    public GetMailFromMessageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public GetMailFromMessageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
	    {
	        MessageId = messageId;
	    }
	}
}

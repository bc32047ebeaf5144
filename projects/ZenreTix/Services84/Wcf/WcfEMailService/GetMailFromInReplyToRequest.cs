/*
 * Defines the wrapped WCF request message for GetMailFromInReplyTo, with a single string body
 * member. Credentials and time zone go to the base class. Its layout matches
 * GetMailFromMessageIdRequest except for the wrapper name.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    /// <summary>
    /// Only this WrapperName separates the message from the GetMailFromMessageId one, so it decides
    /// which operation receives it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMailFromInReplyTo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMailFromInReplyToRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string MessageId;

        public GetMailFromInReplyToRequest()
        {
        }

	    /// <summary>
	    /// MessageId stays null with this overload.
	    /// </summary>
	    public GetMailFromInReplyToRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public GetMailFromInReplyToRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
	    {
	        MessageId = messageId;
	    }
	}
}

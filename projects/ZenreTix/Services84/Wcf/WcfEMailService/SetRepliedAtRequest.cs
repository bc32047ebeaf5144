/*
 * Defines the wrapped WCF request message for SetRepliedAt, with a single string body member.
 * Credentials and time zone are passed to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetRepliedAt", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRepliedAtRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MessageId is a string, as in the two GetMail... lookups; no format or null check happens
        /// in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string MessageId;

        public SetRepliedAtRequest()
        {
        }

	    /// <summary>
	    /// MessageId stays null until assigned.
	    /// </summary>
	    public SetRepliedAtRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public SetRepliedAtRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
	    {
	        MessageId = messageId;
	    }
	}
}

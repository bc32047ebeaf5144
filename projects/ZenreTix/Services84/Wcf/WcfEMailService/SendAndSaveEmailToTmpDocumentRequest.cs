/*
 * Defines the SendAndSaveEmailToTmpDocument WCF request message: an EMailEntity followed by a flag
 * inside a wrapper element. Credentials and time zone go to the base class. Compared with
 * SaveEmailToTmpDocumentRequest it has no folder id, so the flag moves up to Order 1.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SendAndSaveEmailToTmpDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SendAndSaveEmailToTmpDocumentRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Email;

        /// <summary>
        /// StripAttachments is sent as false unless the four-argument constructor or the caller
        /// sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public bool StripAttachments;

        public SendAndSaveEmailToTmpDocumentRequest()
        {
        }

	    /// <summary>
	    /// Email stays null and StripAttachments false with this overload.
	    /// </summary>
	    public SendAndSaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public SendAndSaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email, bool stripAttachments) : base(soCredentials, timeZone)
	    {
	        Email = email;
	        StripAttachments = stripAttachments;
	    }
	}
}

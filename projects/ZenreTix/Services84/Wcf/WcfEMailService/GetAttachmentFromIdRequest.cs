/*
 * Defines the GetAttachmentFromId WCF request message, which pairs an integer mail item id with a
 * string attachment id inside a wrapper element. Credentials and time zone go to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAttachmentFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAttachmentFromIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MailItemId is a value type, so the shorter constructors send it as 0 rather than leaving
        /// it absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int MailItemId;

        /// <summary>
        /// Unlike the item, the attachment is identified by a string, placed second by Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string AttachmentId;

        public GetAttachmentFromIdRequest()
        {
        }

	    /// <summary>
	    /// AttachmentId stays null and MailItemId stays 0 until set.
	    /// </summary>
	    public GetAttachmentFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public GetAttachmentFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int mailItemId, string attachmentId) : base(soCredentials, timeZone)
	    {
	        MailItemId = mailItemId;
	        AttachmentId = attachmentId;
	    }
	}
}

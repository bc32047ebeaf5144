/*
 * Defines the SaveEmailToTmpDocument WCF request message: an EMailEntity, an integer folder id and
 * a flag, serialized in that order inside a wrapper element. Credentials and time zone go to the
 * base class. The five-argument constructor fills all three body members; otherwise they stay
 * null, 0 and false until set.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveEmailToTmpDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveEmailToTmpDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Email is element 0 and may be left null, since no check is made here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Email;

        /// <summary>
        /// FolderId is element 1 and is sent as 0 if never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int FolderId;

        /// <summary>
        /// StripAttachments is element 2 and is sent as false unless set.
        /// SendAndSaveEmailToTmpDocumentRequest carries the same flag at Order 1, because that
        /// message has no folder id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public bool StripAttachments;

        public SaveEmailToTmpDocumentRequest()
        {
        }

	    public SaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        /// <summary>
        /// The arguments follow the body Order: entity, folder, flag.
        /// </summary>
        public SaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email, int folderId, bool stripAttachments) : base(soCredentials, timeZone)
	    {
	        Email = email;
	        FolderId = folderId;
	        StripAttachments = stripAttachments;
	    }
	}
}

/*
 * Defines the wrapped WCF request message for GetEMailFromDocumentIdWithoutAttachmentStream, whose
 * body is a single integer document id. Credentials and time zone go to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    /// <summary>
    /// The wrapper name must match the operation name on the receiving side; it differs from
    /// GetEMail's wrapper even though both fetch by an integer.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEMailFromDocumentIdWithoutAttachmentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailFromDocumentIdWithoutAttachmentStreamRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because DocumentId is an int, a request built without the three-argument constructor
        /// carries 0 unless the field is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;

        public GetEMailFromDocumentIdWithoutAttachmentStreamRequest()
        {
        }

	    public GetEMailFromDocumentIdWithoutAttachmentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public GetEMailFromDocumentIdWithoutAttachmentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId) : base(soCredentials, timeZone)
	    {
	        // The only body value is copied here; no range check is made on the id.
	        DocumentId = documentId;
	    }
	}
}

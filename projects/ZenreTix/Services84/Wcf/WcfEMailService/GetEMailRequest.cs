/*
 * Defines the GetEMail WCF request message: an integer id and a flag, serialized in that order
 * inside a wrapper element. Credentials and time zone are passed to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id is body element 0 and defaults to 0 under the shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Id;

        /// <summary>
        /// IncludeAttachments is element 1 and is sent as false unless the four-argument
        /// constructor or the caller sets it to true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public bool IncludeAttachments;

        public GetEMailRequest()
        {
        }

        public GetEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

	    /// <summary>
	    /// Assigns both body members so the message is complete in one call.
	    /// </summary>
	    public GetEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, bool includeAttachments) : base(soCredentials, timeZone)
	    {
	        Id = id;
	        IncludeAttachments = includeAttachments;
	    }
	}
}

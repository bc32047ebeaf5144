/*
 * Defines the wrapped WCF request message for SaveDraft, whose single body member is one
 * EMailEntity. Credentials and time zone go to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDraft", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveDraftRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This field is named Entity, not Email as in the other EMailEntity requests. The element
        /// name follows the field name, so the wire layouts differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Entity;

        public SaveDraftRequest()
        {
        }

	    public SaveDraftRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public SaveDraftRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity entity) : base(soCredentials, timeZone)
	    {
	        // The entity reference is stored without a null check.
	        Entity = entity;
	    }
	}
}

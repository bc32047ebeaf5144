/*
 * Defines the wrapped WCF request message for SaveToMailServer, whose body is a single
 * EMailEntity. Credentials and time zone go to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    /// <summary>
    /// The wrapper name is the only difference from SaveRequest's message, and it decides which
    /// operation handles it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveToMailServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveToMailServerRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Email;

        public SaveToMailServerRequest()
        {
        }

	    public SaveToMailServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public SaveToMailServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
	    {
	        // Stores the entity reference as given; no null check is made.
	        Email = email;
	    }
	}
}

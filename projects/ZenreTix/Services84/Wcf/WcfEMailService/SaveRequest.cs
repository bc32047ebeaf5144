/*
 * Defines the wrapped WCF request message for Save, carrying one EMailEntity as its body.
 * Credentials and time zone are passed to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    /// <summary>
    /// Its body matches CreateForwardEmail and SaveToMailServer, so this WrapperName alone selects
    /// the operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Save", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Email;

        public SaveRequest()
        {
        }

	    /// <summary>
	    /// Email stays null with this overload.
	    /// </summary>
	    public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
	    {
	        Email = email;
	    }
	}
}

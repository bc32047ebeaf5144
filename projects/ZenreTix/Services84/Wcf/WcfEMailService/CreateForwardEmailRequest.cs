/*
 * Wraps one EMailEntity as the body of the CreateForwardEmail WCF request. The credentials and
 * time-zone values go to the base class. The body is filled either through the three-argument
 * constructor or by setting Email afterwards.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateForwardEmail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateForwardEmailRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes Email the first and only element inside the wrapper. The element name
        /// comes from the field name, so renaming the field changes what senders must emit.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Email;

        public CreateForwardEmailRequest()
        {
        }

	    /// <summary>
	    /// Leaves Email null until a caller assigns it.
	    /// </summary>
	    public CreateForwardEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public CreateForwardEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
	    {
	        // Stores the entity reference as given, with no null check.
	        Email = email;
	    }
	}
}

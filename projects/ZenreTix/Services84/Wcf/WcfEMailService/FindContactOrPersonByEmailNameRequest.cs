/*
 * Carries a name string and an address string as the ordered body of the
 * FindContactOrPersonByEmailName WCF request. Credentials and time zone are passed to the base
 * class. Neither string is checked here for null or empty content.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindContactOrPersonByEmailName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindContactOrPersonByEmailNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name is element 0 and EmailAddress element 1 inside the wrapper. Swapping the Order
        /// values changes the message layout even though the constructor argument order stays the
        /// same.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string EmailAddress;

        public FindContactOrPersonByEmailNameRequest()
        {
        }

	    /// <summary>
	    /// Both body strings remain null with this overload.
	    /// </summary>
	    public FindContactOrPersonByEmailNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public FindContactOrPersonByEmailNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string emailAddress) : base(soCredentials, timeZone)
	    {
	        // The assignments follow the constructor's parameter order, which matches the body
	        // Order values: name first, then address.
	        Name = name;
	        EmailAddress = emailAddress;
	    }
	}
}

/*
 * Defines the wrapped WCF request message for RefreshFolderForAssociate, with a string array as
 * its only body member. Credentials and time zone are passed to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RefreshFolderForAssociate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RefreshFolderForAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Folders holds strings here, unlike the integer Folders array of GetNewMailRequest.
        /// Sharing the field name does not make the messages interchangeable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Folders;

        public RefreshFolderForAssociateRequest()
        {
        }

	    public RefreshFolderForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public RefreshFolderForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] folders) : base(soCredentials, timeZone)
	    {
	        // Stores the array reference as given, with no copy and no null check.
	        Folders = folders;
	    }
	}
}

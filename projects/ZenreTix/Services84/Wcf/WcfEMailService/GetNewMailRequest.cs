/*
 * Defines the wrapped WCF request message for GetNewMail, whose body is one integer array.
 * Credentials and time zone are passed to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNewMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetNewMailRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Folders holds integer ids, unlike the string array used by
        /// RefreshFolderForAssociateRequest. A null or empty array is not rejected here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] Folders;

        public GetNewMailRequest()
        {
        }

	    public GetNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public GetNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] folders) : base(soCredentials, timeZone)
	    {
	        // Stores the caller's array reference, not a copy.
	        Folders = folders;
	    }
	}
}

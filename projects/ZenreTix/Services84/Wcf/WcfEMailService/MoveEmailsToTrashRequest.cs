/*
 * Defines the wrapped WCF request message for MoveEmailsToTrash, whose body is a single integer id
 * array. Credentials and time zone go to the base class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MoveEmailsToTrash", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MoveEmailsToTrashRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With the shorter constructors Ids stays null. No check separates null from an empty
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] Ids;

        public MoveEmailsToTrashRequest()
        {
        }

	    public MoveEmailsToTrashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public MoveEmailsToTrashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : base(soCredentials, timeZone)
	    {
	        // Keeps the caller's array reference rather than copying it.
	        Ids = ids;
	    }
	}
}

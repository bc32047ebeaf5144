/*
 * Defines the DeleteEmails WCF request message: an integer id array followed by a folder string,
 * both serialized inside one wrapper element. Credentials and time zone go to the base class. A
 * caller either fills everything through the four-argument constructor or sets the fields after
 * one of the shorter ones.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteEmails", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteEmailsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Ids is element 0 in the wrapped body; a null array and an empty array are not told apart
        /// or rejected here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] Ids;

        /// <summary>
        /// Order 1 puts MoveToFolder after Ids, and both ends of the contract rely on that
        /// sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string MoveToFolder;

        public DeleteEmailsRequest()
        {
        }

	    /// <summary>
	    /// Ids and MoveToFolder stay null after this overload.
	    /// </summary>
	    public DeleteEmailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public DeleteEmailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, string moveToFolder) : base(soCredentials, timeZone)
	    {
	        // Keeps the caller's array reference rather than a copy, so changes to that array
	        // before serialization show up in the message.
	        Ids = ids;
	        MoveToFolder = moveToFolder;
	    }
	}
}

/*
 * Defines the MoveEmailsToFolder WCF request message: a single integer target id followed by an
 * integer array of item ids, inside a wrapper element. Credentials and time zone go to the base
 * class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MoveEmailsToFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MoveEmailsToFolderRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FolderId comes first by Order 0, before the item array. Unlike DeleteEmailsRequest, the
        /// target is an int, not a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int FolderId;

        /// <summary>
        /// EmailItemIds is element 1; the array is not checked for null, empty or repeated ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int[] EmailItemIds;

        public MoveEmailsToFolderRequest()
        {
        }

	    public MoveEmailsToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        /// <summary>
        /// The parameter order (folder, then items) follows the body Order values.
        /// </summary>
        public MoveEmailsToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int folderId, int[] emailItemIds) : base(soCredentials, timeZone)
	    {
	        FolderId = folderId;
	        EmailItemIds = emailItemIds;
	    }
	}
}

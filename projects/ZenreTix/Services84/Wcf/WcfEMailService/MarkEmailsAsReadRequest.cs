/*
 * Defines the MarkEmailsAsRead WCF request message: an integer id array and a flag, serialized in
 * that order inside a wrapper element. Credentials and time zone go to the base class. The one
 * flag applies to the whole id array.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MarkEmailsAsRead", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MarkEmailsAsReadRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Ids is element 0. Duplicates, null or an empty array pass through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] Ids;

        /// <summary>
        /// Read is element 1; with the shorter constructors it is sent as false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public bool Read;

        public MarkEmailsAsReadRequest()
        {
        }

	    public MarkEmailsAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

        public MarkEmailsAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, bool read) : base(soCredentials, timeZone)
	    {
	        // The array reference is kept as given, so later changes to it before sending are
	        // reflected in the message.
	        Ids = ids;
	        Read = read;
	    }
	}
}

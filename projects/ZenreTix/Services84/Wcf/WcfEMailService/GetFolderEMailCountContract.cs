/*
 * Declares two wrapped WCF message contracts for the e-mail service. One sends a Read flag for an
 * array of message server ids on a connection, and the other asks for a folder e-mail count with
 * an OnlyUnread switch. Both derive from SoWcfAuthenticatedRequest and hand the credentials and
 * time-zone headers to it from their constructors, while their public fields become body elements
 * in MessageBodyMember Order. The two classes share no state, and a caller fills the body either
 * through the full constructor or by assigning fields after a shorter one.
 */
using ZenreTix.Services84;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    /// <summary>
    /// MessageServerIds is an array, so one request covers several messages.
    /// </summary>
    [MessageContract(WrapperName = "MarkAsRead", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MarkAsReadRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// No null or length check is done here; an empty array is stored and sent as it is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int[] MessageServerIds;

        /// <summary>
        /// A request built with the short constructor carries false here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public bool Read;

        /// <summary>
        /// Leaves ConnectionInfo and MessageServerIds null and Read false until the fields are
        /// assigned.
        /// </summary>
        public MarkAsReadRequest()
        {
        }

        public MarkAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public MarkAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            // The array is kept by reference, so changes the caller makes after construction still
            // reach the message.
            MessageServerIds = messageServerIds;
            Read = read;
        }
    }

    /// <summary>
    /// The body holds only the connection and the OnlyUnread switch, wrapped in a
    /// GetFolderEMailCount element in the service namespace.
    /// </summary>
    [MessageContract(WrapperName = "GetFolderEMailCount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFolderEMailCountRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// Defaults to false when the short constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public bool OnlyUnread;

        public GetFolderEMailCountRequest()
        {
        }

        public GetFolderEMailCountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The only constructor that sets both body members.
        /// </summary>
        public GetFolderEMailCountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, bool onlyUnread)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            OnlyUnread = onlyUnread;
        }
    }
}

/*
 * Declares three wrapped WCF message contracts that act on messages in a folder reached through an
 * EMailConnectionInfo. One deletes listed message ids and carries a MoveToFolder string, one moves
 * listed ids to a TargetFolder string, and one empties a folder and carries a MoveToFolder string.
 * Each derives from SoWcfAuthenticatedRequest and passes the credentials and time-zone headers to
 * its base, and its public fields become body elements in MessageBodyMember Order. The classes do
 * nothing beyond storing constructor arguments, so the meaning of the strings and ids is settled
 * wherever the operations are handled.
 */
using ZenreTix.Services84;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    /// <summary>
    /// Same layout as MoveToFolderRequest except the third member is MoveToFolder. The wrapper name
    /// alone separates the two operations on the wire.
    /// </summary>
    [MessageContract(WrapperName = "Delete", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order values 0 to 2 fix the sequence of body elements; keep them in step with
        /// MoveToFolderRequest if the two layouts are to stay the same.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int[] MessageServerIds;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string MoveToFolder;

        /// <summary>
        /// Calls the base class's parameterless constructor implicitly, so the headers are whatever
        /// it sets, and all three body members stay null.
        /// </summary>
        public DeleteRequest()
        {
        }

        public DeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public DeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            // The array is stored by reference, not copied.
            MessageServerIds = messageServerIds;
            MoveToFolder = moveToFolder;
        }
    }

    /// <summary>
    /// TargetFolder is a plain string, passed through here without any checks.
    /// </summary>
    [MessageContract(WrapperName = "MoveToFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MoveToFolderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int[] MessageServerIds;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string TargetFolder;

        public MoveToFolderRequest()
        {
        }

        public MoveToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public MoveToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            // As in DeleteRequest, the caller's array is kept by reference, so edits made to it
            // after construction show up in the sent body.
            MessageServerIds = messageServerIds;
            TargetFolder = targetFolder;
        }
    }

    /// <summary>
    /// Carries no message ids, only the connection and MoveToFolder.
    /// </summary>
    [MessageContract(WrapperName = "EmptyFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class EmptyFolderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// MoveToFolder takes Order 1 here, the position the other two classes give to the id
        /// array, so the element order differs between these contracts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string MoveToFolder;

        /// <summary>
        /// MoveToFolder stays null unless assigned.
        /// </summary>
        public EmptyFolderRequest()
        {
        }

        public EmptyFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The only constructor that sets both body members; a null or empty moveToFolder is stored
        /// exactly as given.
        /// </summary>
        public EmptyFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, string moveToFolder)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            MoveToFolder = moveToFolder;
        }
    }
}

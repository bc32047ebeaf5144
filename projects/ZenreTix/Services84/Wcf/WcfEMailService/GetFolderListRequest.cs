/*
 * Describes the GetFolderList request message: credentials and time zone go to the base class
 * through the constructors, while the connection info and item-count flag are serialized as
 * ordered body elements inside the GetFolderList wrapper.
 */
using ZenreTix.Services84;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    /// <summary>
    /// IncludeItemCount is a switch that travels alongside ConnectionInfo under the GetFolderList
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetFolderList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFolderListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the connection element first inside the wrapper, ahead of the flag at Order
        /// 1; swapping them changes the element sequence the receiver reads.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public bool IncludeItemCount;

        /// <summary>
        /// IncludeItemCount stays false unless set.
        /// </summary>
        public GetFolderListRequest()
        {
        }

        public GetFolderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns both body members after the base constructor has taken the headers; no argument
        /// is checked, so a null connectionInfo is stored as given.
        /// </summary>
        public GetFolderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, bool includeItemCount)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            IncludeItemCount = includeItemCount;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for LatestItemIdByFolder
    /// </summary>
    [MessageContract(WrapperName = "LatestItemIdByFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class LatestItemIdByFolderRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id of the folder
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int FolderId;

        /// <summary>
        /// No args constructor required by the framework
        /// </summary>
        public LatestItemIdByFolderRequest() { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="LatestItemIdByFolderRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public LatestItemIdByFolderRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="LatestItemIdByFolderRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="folderId">the provided parameter FolderID</param>
        public LatestItemIdByFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int folderId) : base(soCredentials, timeZone) 
        {
            // This is the wrapper's only body element. The attribute gives no Name, so the element
            // is named after the field and renaming FolderId changes the message on the wire. The
            // shorter constructors send 0, the same as an explicit folder 0.
            this.FolderId = folderId;
        }
    }
}

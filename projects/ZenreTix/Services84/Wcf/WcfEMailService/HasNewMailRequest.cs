namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for HasNewMail
    /// </summary>
    [MessageContract(WrapperName = "HasNewMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class HasNewMailRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id of the mailItem
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int MailItemId;

        /// <summary>
        /// The id of the folder
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int FolderId;

        /// <summary>
        /// No args constructor required by the framework
        /// </summary>
        public HasNewMailRequest() { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="HasNewMailRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public HasNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="HasNewMailRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="mailItemId">the provided parameter MailItemID</param>
        /// <param name="folderId">the provided parameter FolderID</param>
        public HasNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int mailItemId, int folderId) : base(soCredentials, timeZone) 
        {
            // The id is stored without any check. Zero or negative values go out as they are, and
            // the shorter constructors leave it at 0.
            this.MailItemId = mailItemId;
            // Serialized after MailItemId because of Order = 1. Swapping the two Order values
            // changes the element order inside the HasNewMail wrapper.
            this.FolderId = folderId;
        }
    }
}

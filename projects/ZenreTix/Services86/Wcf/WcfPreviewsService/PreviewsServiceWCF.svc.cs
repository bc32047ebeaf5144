using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfPreviewsService
{
    /// <summary>
    /// Request for a specific Preview
    /// </summary>
    [MessageContract(WrapperName = "GetPreview", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetPreviewRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A hint based on tablename:primary key (Contact:100) that uniquely identifies a table grid cell.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string PreviewHint;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPreviewRequest"/> class.
        /// </summary>
        public GetPreviewRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="previewHint">A hint based on tablename:primary key (Contact:100) that uniquely identifies a table grid cell.</param>
        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string previewHint)
            : base(soCredentials, timeZone)
        {
            // The hint is stored as one string and is not split or checked here; "Contact:100"
            // names table Contact and key 100. The two-argument constructor leaves it null.
            PreviewHint = previewHint;
        }
    }
}

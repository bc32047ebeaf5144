/*
 * Holds per-request online-app state; a request counts as online-app exactly when a non-null
 * PartnerAppRequestInfo has been stored.
 */
namespace ZenreTix.WebApi
{
    using ZenreTix.Security;

    /// <summary>
    /// Provides information about an online application request.
    /// </summary>
    public class OnlineAppRequestInfo : IOnlineAppRequestInfo
    {
        private PartnerAppRequestInfo _partnerAppRequestInfo;

        public bool IsOnlineAppRequest => _partnerAppRequestInfo != null;

        public PartnerAppRequestInfo PartnerAppRequestInfo => _partnerAppRequestInfo;

        public string ContextIdentifier { get; set; }

        /// <summary>
        /// Passing null makes IsOnlineAppRequest false again; ContextIdentifier is set separately.
        /// </summary>
        public void InitializeOnlineAppRequest(PartnerAppRequestInfo partnerAppRequestInfo) => _partnerAppRequestInfo = partnerAppRequestInfo;
    }
}

namespace ZenreTix.WebApi
{
    using ZenreTix.Security;

    /// <summary>
    /// Per request: whether the request comes from an online (partner) app, and which.
    /// </summary>
    public interface IOnlineAppRequestInfo
    {
        bool IsOnlineAppRequest { get; }

        PartnerAppRequestInfo PartnerAppRequestInfo { get; }

        string ContextIdentifier { get; set; }

        void InitializeOnlineAppRequest(PartnerAppRequestInfo partnerAppRequestInfo);
    }
}

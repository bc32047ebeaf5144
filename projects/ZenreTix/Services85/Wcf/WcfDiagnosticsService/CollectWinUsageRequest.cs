/*
 * WCF message contract for a CollectWinUsage request with no body members, so its body is just the
 * empty wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
    [MessageContract(WrapperName = "CollectWinUsage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CollectWinUsageRequest : SoWcfAuthenticatedRequest
    {
        public CollectWinUsageRequest()
        {
        }
        /// <summary>
        /// Passes the credentials and time zone to the base constructor; nothing else is stored.
        /// </summary>
        public CollectWinUsageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
    }
}

/*
 * WCF message contract for a CollectTableSizes request with no body members, so its body is only
 * the empty wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
    [MessageContract(WrapperName = "CollectTableSizes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CollectTableSizesRequest : SoWcfAuthenticatedRequest
    {
        public CollectTableSizesRequest()
        {
        }
        /// <summary>
        /// Passes the credentials and time zone to the base constructor; this type adds no data.
        /// </summary>
        public CollectTableSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
    }
}

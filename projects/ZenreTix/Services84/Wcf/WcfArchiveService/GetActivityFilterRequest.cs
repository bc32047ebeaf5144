using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to Get activity filter from the XML of the registry.<br />
    /// </summary>
    [MessageContract(WrapperName="GetActivityFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetActivityFilterRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Initializes a new instance of the GetActivityFilterRequest class.</summary>
        public GetActivityFilterRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetActivityFilterRequest class.</summary>
        public GetActivityFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }
    }
}

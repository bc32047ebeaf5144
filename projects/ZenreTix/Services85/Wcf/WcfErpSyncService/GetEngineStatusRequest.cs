using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Checks if the ErpSync Engine is running or has been stopped (temporarily)
    /// </summary>

    [MessageContract(WrapperName = "GetEngineStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEngineStatusRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Has no body members, so the wrapped body is an empty GetEngineStatus element. It only
        /// reads the status; ChangeEngineStatusRequest switches it.
        /// </summary>
        public GetEngineStatusRequest() : base() { }
        public GetEngineStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}

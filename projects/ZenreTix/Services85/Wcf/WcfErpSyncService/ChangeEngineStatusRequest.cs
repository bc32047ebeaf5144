using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Stops or runs the ErpSync Engine.
    /// </summary>

    [MessageContract(WrapperName = "ChangeEngineStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangeEngineStatusRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defines if the EngineStatus should be switched off (NOT Running) or switched on (Running).
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Run;

        /// <summary>
        /// Run defaults to false, so a request built with this or the two-argument constructor asks
        /// to switch the engine off unless Run is set afterwards.
        /// </summary>
        public ChangeEngineStatusRequest() : base() { }
        public ChangeEngineStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public ChangeEngineStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool run) : base(soCredentials, timeZone)
        {
            this.Run = run;
        }
    }
}

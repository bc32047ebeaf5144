using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Changes the interval of ticks. <br />
    /// ErpSync Engine only runs based on a configured interval. Interval is the frequency in which the engine runs within a <see cref="ErpSyncConnection"/>'s configuration
    /// </summary>

    [MessageContract(WrapperName = "ChangeEngineInterval", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangeEngineIntervalRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defines the new internval in of ticks in which the engine runs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public TimeSpan Interval;

        public ChangeEngineIntervalRequest() : base() { }
        public ChangeEngineIntervalRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Interval is a TimeSpan, not a tick count. One tick is 100 ns, so five minutes is
        /// 3,000,000,000 ticks. Zero or negative spans are not rejected here, and the other
        /// constructors leave TimeSpan.Zero.
        /// </summary>
        public ChangeEngineIntervalRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TimeSpan interval) : base(soCredentials, timeZone)
        {
            this.Interval = interval;
        }
    }
}

namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (RebuildUdefDeltas) of message RebuildUdefDeltasRequest does not match the default value (RebuildUdefDeltasRequest)
    [MessageContract(WrapperName = "RebuildUdefDeltas", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RebuildUdefDeltasRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// There are no body members, so the RebuildUdefDeltas wrapper is sent empty and the
        /// request holds only what the base class keeps.
        /// </summary>
        public RebuildUdefDeltasRequest()
        {
        }

        public RebuildUdefDeltasRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}

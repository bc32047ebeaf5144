namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (GetScreenConfigurationDeltas) of message GetScreenConfigurationDeltasRequest does not match the default value (GetScreenConfigurationDeltasRequest)
    [MessageContract(WrapperName = "GetScreenConfigurationDeltas", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetScreenConfigurationDeltasRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Takes no filter, so the GetScreenConfigurationDeltas wrapper is sent empty, unlike
        /// GetScreenConfigurationDelta, which carries DeltaType and DeltaState.
        /// </summary>
        public GetScreenConfigurationDeltasRequest()
        {
        }

        public GetScreenConfigurationDeltasRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}

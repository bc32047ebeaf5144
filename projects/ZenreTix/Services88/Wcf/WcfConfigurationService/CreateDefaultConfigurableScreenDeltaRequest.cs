namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (CreateDefaultConfigurableScreenDelta) of message CreateDefaultConfigurableScreenDeltaRequest does not match the default value (CreateDefaultConfigurableScreenDeltaRequest)
    [MessageContract(WrapperName = "CreateDefaultConfigurableScreenDelta", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultConfigurableScreenDeltaRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// There are no body members, so the CreateDefaultConfigurableScreenDelta wrapper goes out
        /// empty and the request carries nothing beyond what the base class holds.
        /// </summary>
        public CreateDefaultConfigurableScreenDeltaRequest()
        {
        }

        public CreateDefaultConfigurableScreenDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}

namespace ZenreTix.Services88.Wcf.WcfMessagingService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (GetPlugins) of message GetPluginsRequest does not match the default value (GetPluginsRequest)
    [MessageContract(WrapperName = "GetPlugins", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPluginsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// There are no body members, so the GetPlugins wrapper element is sent empty and the
        /// request carries only what the base class holds.
        /// </summary>
        public GetPluginsRequest()
        {
        }

        public GetPluginsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}

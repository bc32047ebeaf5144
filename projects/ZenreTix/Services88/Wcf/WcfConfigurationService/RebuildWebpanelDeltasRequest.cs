namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (RebuildWebpanelDeltas) of message RebuildWebpanelDeltasRequest does not match the default value (RebuildWebpanelDeltasRequest)
    [MessageContract(WrapperName = "RebuildWebpanelDeltas", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RebuildWebpanelDeltasRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as RebuildUdefDeltasRequest: there are no body members, so only the wrapper
        /// name and the base class contents set it apart.
        /// </summary>
        public RebuildWebpanelDeltasRequest()
        {
        }

        public RebuildWebpanelDeltasRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}

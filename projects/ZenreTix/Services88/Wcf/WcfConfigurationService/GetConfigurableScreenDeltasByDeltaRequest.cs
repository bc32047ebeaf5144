/*
 * Wraps a whole ConfigurableScreenDelta object, not an id, as the single body member of a
 * GetConfigurableScreenDeltasByDelta message. How that object is serialized depends on the
 * ConfigurableScreenDelta type itself. Credentials and time zone pass to the
 * SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (GetConfigurableScreenDeltasByDelta) of message GetConfigurableScreenDeltasByDeltaRequest does not match the default value (GetConfigurableScreenDeltasByDeltaRequest)
    [MessageContract(WrapperName = "GetConfigurableScreenDeltasByDelta", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigurableScreenDeltasByDeltaRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ConfigurableScreenDelta ConfigurableScreenDelta;

        public GetConfigurableScreenDeltasByDeltaRequest()
        {
        }

        public GetConfigurableScreenDeltasByDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the argument as given without checking it, so a null delta becomes a null body
        /// member.
        /// </summary>
        public GetConfigurableScreenDeltasByDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConfigurableScreenDelta configurableScreenDelta) :
                base(soCredentials, timeZone)
        {
            this.ConfigurableScreenDelta = configurableScreenDelta;
        }
    }
}

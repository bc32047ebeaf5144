/*
 * Defines the SaveConfigurableScreenDelta request: one ConfigurableScreenDelta object is the only
 * element inside the wrapper, and credentials and time zone go to the SoWcfAuthenticatedRequest
 * base. The wrapper name alone separates it from the SaveAndPublish message, which has the same
 * body member.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (SaveConfigurableScreenDelta) of message SaveConfigurableScreenDeltaRequest does not match the default value (SaveConfigurableScreenDeltaRequest)
    [MessageContract(WrapperName = "SaveConfigurableScreenDelta", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveConfigurableScreenDeltaRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ConfigurableScreenDelta ConfigurableScreenDelta;

        public SaveConfigurableScreenDeltaRequest()
        {
        }

        public SaveConfigurableScreenDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The delta is stored unchecked, so a null argument produces a message with a null body
        /// member.
        /// </summary>
        public SaveConfigurableScreenDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConfigurableScreenDelta configurableScreenDelta) :
                base(soCredentials, timeZone)
        {
            this.ConfigurableScreenDelta = configurableScreenDelta;
        }
    }
}

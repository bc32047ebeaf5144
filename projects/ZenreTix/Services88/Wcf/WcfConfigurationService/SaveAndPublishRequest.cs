/*
 * Carries a ConfigurableScreenDelta as the sole body member of a SaveAndPublish message, wrapped
 * in an element of that name, with credentials and time zone passed to SoWcfAuthenticatedRequest.
 * Its body shape is the same as SaveConfigurableScreenDeltaRequest's; only the wrapper name, and
 * so the operation, differs.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (SaveAndPublish) of message SaveAndPublishRequest does not match the default value (SaveAndPublishRequest)
    [MessageContract(WrapperName = "SaveAndPublish", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveAndPublishRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ConfigurableScreenDelta ConfigurableScreenDelta;

        public SaveAndPublishRequest()
        {
        }

        /// <summary>
        /// Leaves ConfigurableScreenDelta at its default until the field is assigned.
        /// </summary>
        public SaveAndPublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveAndPublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConfigurableScreenDelta configurableScreenDelta) :
                base(soCredentials, timeZone)
        {
            this.ConfigurableScreenDelta = configurableScreenDelta;
        }
    }
}
